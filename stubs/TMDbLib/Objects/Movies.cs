// Stand-in for TMDbLib's movie objects (TMDbLib.Objects.Movies): movie details, credits and the append flags.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using TMDbLib.Objects.General;
using TMDbLib.Objects.Search;

namespace TMDbLib.Objects.Movies
{
    public class Movie
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("title")] public string Title { get; set; }
        [JsonProperty("original_title")] public string OriginalTitle { get; set; }
        [JsonProperty("original_language")] public string OriginalLanguage { get; set; }
        [JsonProperty("overview")] public string Overview { get; set; }
        [JsonProperty("release_date")] public DateTime? ReleaseDate { get; set; }
        [JsonProperty("vote_average")] public double VoteAverage { get; set; }
        [JsonProperty("vote_count")] public int VoteCount { get; set; }
        [JsonProperty("popularity")] public double Popularity { get; set; }
        [JsonProperty("poster_path")] public string PosterPath { get; set; }
        [JsonProperty("backdrop_path")] public string BackdropPath { get; set; }
        [JsonProperty("runtime")] public int? Runtime { get; set; }
        [JsonProperty("genres")] public List<Genre> Genres { get; set; }
        [JsonProperty("credits")] public Credits Credits { get; set; }
        [JsonProperty("videos")] public ResultContainer<Video> Videos { get; set; }
        [JsonProperty("recommendations")] public SearchContainer<SearchMovie> Recommendations { get; set; }
        [JsonProperty("similar")] public SearchContainer<SearchMovie> Similar { get; set; }
    }

    public class Credits
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("cast")] public List<Cast> Cast { get; set; }
    }

    public class Cast
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("character")] public string Character { get; set; }
        [JsonProperty("profile_path")] public string ProfilePath { get; set; }
        [JsonProperty("order")] public int Order { get; set; }
        [JsonProperty("credit_id")] public string CreditId { get; set; }
    }

    [Flags]
    public enum MovieMethods
    {
        Undefined = 0,
        AlternativeTitles = 1 << 0,
        Credits = 1 << 1,
        Images = 1 << 2,
        Keywords = 1 << 3,
        Releases = 1 << 4,
        Videos = 1 << 5,
        Translations = 1 << 6,
        Similar = 1 << 7,
        Reviews = 1 << 8,
        Lists = 1 << 9,
        Changes = 1 << 10,
        AccountStates = 1 << 11,
        ReleaseDates = 1 << 12,
        Recommendations = 1 << 13,
        ExternalIds = 1 << 14
    }
}
