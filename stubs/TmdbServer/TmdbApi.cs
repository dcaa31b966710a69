// Stand-in for TMDb's v3 answers: lists, searches and details computed from TmdbData at request time.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace TmdbServer;

public sealed class TmdbApi(TmdbData data)
{
    private const int PageSize = 20;

    private static DateTime Today => DateTime.Today;

    public object MovieList(string list, int page) => list switch
    {
        "popular" => Paged(data.Movies.OrderByDescending(m => m.Popularity), page, MovieItem),
        "top_rated" => Paged(data.Movies.Where(m => m.VoteCount > 0).OrderByDescending(m => m.VoteAverage).ThenByDescending(m => m.VoteCount), page, MovieItem),
        "now_playing" => Paged(ByPopularity(data.Movies.Where(m => m.ReleaseOffset is >= -45 and <= 0)), page, MovieItem)
            with { Dates = new { Minimum = Date(-45), Maximum = Date(0) } },
        _ => Paged(ByPopularity(data.Movies.Where(m => m.ReleaseOffset > 0)), page, MovieItem)
            with { Dates = new { Minimum = Date(1), Maximum = Date(Math.Max(1, data.Movies.Max(m => m.ReleaseOffset))) } },
    };

    public object TvList(string list, int page) => list switch
    {
        "popular" => Paged(data.Tv.OrderByDescending(s => s.Popularity), page, TvItem),
        "top_rated" => Paged(data.Tv.OrderByDescending(s => s.VoteAverage).ThenByDescending(s => s.VoteCount), page, TvItem),
        "airing_today" => Paged(ByPopularity(data.Tv.Where(s => s.LastEpisodeOffset == 0 || s.NextEpisodeOffset == 0)), page, TvItem),
        _ => Paged(ByPopularity(data.Tv.Where(s => s.LastEpisodeOffset == 0 || s.NextEpisodeOffset is >= 0 and <= 7)), page, TvItem),
    };

    public object PopularPeople(int page) => Paged(data.People.OrderByDescending(p => p.Popularity), page, PersonItem);

    public object Search(string kind, string query, int page)
    {
        query = query?.Trim() ?? "";
        bool Match(params string[] texts) => query.Length > 0 && texts.Any(t => t?.Contains(query, StringComparison.OrdinalIgnoreCase) == true);
        return kind switch
        {
            "movie" => Paged(ByPopularity(data.Movies.Where(m => Match(m.Title, m.OriginalTitle))), page, MovieItem),
            "tv" => Paged(ByPopularity(data.Tv.Where(s => Match(s.Name, s.OriginalName))), page, TvItem),
            _ => Paged(data.People.Where(p => Match(p.Name)).OrderByDescending(p => p.Popularity), page, PersonItem),
        };
    }

    /// <summary>movie/{id} with append_to_response; null for an unknown id.</summary>
    public JsonNode Movie(int id, string append)
    {
        MovieData m = data.Movies.Find(x => x.Id == id);
        if (m == null)
        {
            return null;
        }
        var node = Node(new
        {
            m.BackdropPath, Genres = Genres(m), m.Id, m.OriginalLanguage, OriginalTitle = m.OriginalTitle ?? m.Title,
            m.Overview, m.Popularity, m.PosterPath, ReleaseDate = Date(m.ReleaseOffset), m.Runtime,
            Status = m.ReleaseOffset <= 0 ? "Released" : "Post Production", m.Title, m.VoteAverage, m.VoteCount,
        });
        AddCommon(node, m, append, Related(data.Movies, m, MovieItem));
        return node;
    }

    public JsonNode TvShow(int id, string append)
    {
        ShowData s = data.Tv.Find(x => x.Id == id);
        if (s == null)
        {
            return null;
        }
        int count = s.Seasons.Count;
        var seasons = s.Seasons.Select((episodes, i) => new
        {
            AirDate = Date(s.FirstAirOffset + (s.LastEpisodeOffset - s.FirstAirOffset) * i / count), EpisodeCount = episodes,
            Id = s.Id * 100 + i + 1, Name = "Season " + (i + 1), Overview = "", s.PosterPath, SeasonNumber = i + 1,
        });
        var node = Node(new
        {
            s.BackdropPath, FirstAirDate = Date(s.FirstAirOffset), Genres = Genres(s), s.Id, InProduction = s.NextEpisodeOffset != null,
            LastAirDate = Date(s.LastEpisodeOffset), s.Name, NumberOfEpisodes = s.Seasons.Sum(), NumberOfSeasons = count,
            s.OriginalLanguage, OriginalName = s.OriginalName ?? s.Name, s.Overview, s.Popularity, s.PosterPath, Seasons = seasons,
            Status = s.NextEpisodeOffset != null ? "Returning Series" : "Ended", s.VoteAverage, s.VoteCount,
        });
        AddCommon(node, s, append, Related(data.Tv, s, TvItem));
        return node;
    }

    public JsonNode Person(int id, string append)
    {
        PersonData p = data.People.Find(x => x.Id == id);
        if (p == null)
        {
            return null;
        }
        var node = Node(new { p.Biography, p.Birthday, p.Deathday, p.Id, p.KnownForDepartment, p.Name, p.PlaceOfBirth, p.Popularity, p.ProfilePath });
        if (Has(append, "movie_credits"))
        {
            var roles = Roles(p.Id).Select(r => new
            {
                r.Movie.BackdropPath, r.Character, CreditId = CreditId(r.Movie.Id, p.Id), r.Movie.GenreIds, r.Movie.Id, r.Order,
                OriginalTitle = r.Movie.OriginalTitle ?? r.Movie.Title, r.Movie.PosterPath, ReleaseDate = Date(r.Movie.ReleaseOffset), r.Movie.Title,
            });
            node["movie_credits"] = Node(new { p.Id, Cast = roles });
        }
        if (Has(append, "images"))
        {
            node["images"] = Node(new { p.Id, Profiles = new[] { p.ProfilePath }.Concat(p.Images).Select(f => Image(f, 500, 750)) });
        }
        return node;
    }

    public static object Error(int code, string message) => new { StatusCode = code, StatusMessage = message, Success = false };

    private void AddCommon(JsonNode node, TitleData t, string append, Func<Func<TitleData, bool>, object> related)
    {
        if (Has(append, "credits"))
        {
            var cast = t.Cast.Select((c, i) => (Person: data.People.Find(p => p.Id == c[0].GetInt32()), Character: c[1].GetString(), Order: i))
                .Where(c => c.Person != null)
                .Select(c => new
                {
                    c.Character, CreditId = CreditId(t.Id, c.Person.Id), c.Person.Id, c.Person.KnownForDepartment, c.Person.Name, c.Order,
                    c.Person.Popularity, c.Person.ProfilePath,
                });
            node["credits"] = Node(new { t.Id, Cast = cast });
        }
        if (Has(append, "videos"))
        {
            var videos = t.Videos.Select((v, i) => new
            {
                Id = $"{t.Id:x8}{i + 1:x16}", Key = v[0], Name = v[1], Site = "YouTube", Size = 1080,
                Type = new[] { "Teaser", "Clip", "Featurette" }.FirstOrDefault(v[1].Contains) ?? "Trailer",
            });
            node["videos"] = Node(new { t.Id, Results = videos });
        }
        if (Has(append, "images"))
        {
            node["images"] = Node(new { t.Id, Backdrops = new[] { Image(t.BackdropPath, 1280, 720) }, Posters = new[] { Image(t.PosterPath, 500, 750) } });
        }
        if (Has(append, "recommendations"))
        {
            // Anything sharing a genre.
            node["recommendations"] = Node(related(o => o.GenreIds.Intersect(t.GenreIds).Any()));
        }
        if (Has(append, "similar"))
        {
            // Same leading genre.
            node["similar"] = Node(related(o => o.GenreIds.FirstOrDefault() == t.GenreIds.FirstOrDefault()));
        }
    }

    /// <summary>Other titles passing the filter, most shared genres first, then best rated.</summary>
    private static Func<Func<TitleData, bool>, object> Related<T>(List<T> all, T self, Func<T, object> shape) where T : TitleData =>
        filter => Paged(all.Where(o => o != self && filter(o))
            .OrderByDescending(o => o.GenreIds.Intersect(self.GenreIds).Count()).ThenByDescending(o => o.VoteAverage).ThenByDescending(o => o.Popularity), 1, shape);

    private IEnumerable<(MovieData Movie, string Character, int Order)> Roles(int personId) =>
        data.Movies.SelectMany(m => m.Cast.Select((c, i) => (Movie: m, Id: c[0].GetInt32(), Character: c[1].GetString(), Order: i)))
            .Where(r => r.Id == personId).OrderByDescending(r => r.Movie.ReleaseOffset).Select(r => (r.Movie, r.Character, r.Order));

    private object MovieItem(MovieData m) => new
    {
        m.BackdropPath, m.GenreIds, m.Id, m.OriginalLanguage, OriginalTitle = m.OriginalTitle ?? m.Title, m.Overview,
        m.Popularity, m.PosterPath, ReleaseDate = Date(m.ReleaseOffset), m.Title, m.VoteAverage, m.VoteCount,
    };

    private object TvItem(ShowData s) => new
    {
        s.BackdropPath, FirstAirDate = Date(s.FirstAirOffset), s.GenreIds, s.Id, s.Name, s.OriginalLanguage,
        OriginalName = s.OriginalName ?? s.Name, s.Overview, s.Popularity, s.PosterPath, s.VoteAverage, s.VoteCount,
    };

    private static object PersonItem(PersonData p) => new { p.Id, p.KnownForDepartment, p.Name, p.Popularity, p.ProfilePath };

    private IEnumerable<GenreData> Genres(TitleData t) => t.GenreIds.Select(id => data.Genres.Find(g => g.Id == id)).Where(g => g != null);

    private static IEnumerable<T> ByPopularity<T>(IEnumerable<T> items) where T : TitleData => items.OrderByDescending(t => t.Popularity);

    private static PagedList Paged<T>(IEnumerable<T> items, int page, Func<T, object> shape)
    {
        var all = items.ToList();
        return new PagedList(page, all.Skip((page - 1) * PageSize).Take(PageSize).Select(shape).ToList(), Math.Max(1, (all.Count + PageSize - 1) / PageSize), all.Count);
    }

    private static object Image(string path, int width, int height) =>
        new { AspectRatio = Math.Round((double)width / height, 3), FilePath = path, Height = height, VoteAverage = 0.0, VoteCount = 0, Width = width };

    private static string Date(int offsetDays) => Today.AddDays(offsetDays).ToString("yyyy-MM-dd");

    private static string CreditId(int itemId, int personId) => $"{itemId:x8}{personId:x16}";

    private static bool Has(string append, string part) => append?.Split(',').Any(a => a.Trim() == part) == true;

    private static JsonNode Node(object value) => JsonSerializer.SerializeToNode(value, TmdbData.Json);

    /// <summary>TMDb's paged answer; Dates only on now_playing and upcoming.</summary>
    public sealed record PagedList(int Page, List<object> Results, int TotalPages, int TotalResults)
    {
        [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
        public object Dates { get; init; }
    }
}
