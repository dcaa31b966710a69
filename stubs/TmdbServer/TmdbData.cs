// Stand-in for TMDb's database behind its API server: tmdb-data.json read into plain records.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace TmdbServer;

/// <summary>The data file. Dates are *_offset fields in days from today; cast entries are [personId, character]; videos are [key, name].</summary>
public sealed class TmdbData
{
    public static readonly JsonSerializerOptions Json = new(JsonSerializerDefaults.Web) { PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower };

    public List<GenreData> Genres { get; set; } = [];
    public List<PersonData> People { get; set; } = [];
    public List<MovieData> Movies { get; set; } = [];
    public List<ShowData> Tv { get; set; } = [];

    public static TmdbData Load(string path) => JsonSerializer.Deserialize<TmdbData>(File.ReadAllText(path), Json);
}

public sealed class GenreData
{
    public int Id { get; set; }
    public string Name { get; set; }
}

public sealed class PersonData
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string KnownForDepartment { get; set; } = "Acting";
    public string Biography { get; set; }
    public string Birthday { get; set; }
    public string Deathday { get; set; }
    public string PlaceOfBirth { get; set; }
    public double Popularity { get; set; }
    public string ProfilePath { get; set; }
    /// <summary>Profile images besides ProfilePath.</summary>
    public List<string> Images { get; set; } = [];
}

/// <summary>What movies and shows have in common.</summary>
public abstract class TitleData
{
    public int Id { get; set; }
    public string OriginalLanguage { get; set; } = "en";
    public string Overview { get; set; }
    public List<int> GenreIds { get; set; } = [];
    public double VoteAverage { get; set; }
    public int VoteCount { get; set; }
    public double Popularity { get; set; }
    public string PosterPath { get; set; }
    public string BackdropPath { get; set; }
    public List<JsonElement[]> Cast { get; set; } = [];
    public List<string[]> Videos { get; set; } = [];
}

public sealed class MovieData : TitleData
{
    public string Title { get; set; }
    public string OriginalTitle { get; set; }
    public int ReleaseOffset { get; set; }
    public int Runtime { get; set; }
}

public sealed class ShowData : TitleData
{
    public string Name { get; set; }
    public string OriginalName { get; set; }
    public int FirstAirOffset { get; set; }
    /// <summary>The latest episode aired this many days from today (0 = today).</summary>
    public int LastEpisodeOffset { get; set; }
    /// <summary>The next episode airs this many days from today; absent when none is announced.</summary>
    public int? NextEpisodeOffset { get; set; }
    /// <summary>Episode count of each season.</summary>
    public List<int> Seasons { get; set; } = [];
}
