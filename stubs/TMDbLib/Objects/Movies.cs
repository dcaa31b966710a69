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
        [JsonProperty("title")] public string Title { get; set; }
        [JsonProperty("overview")] public string Overview { get; set; }
        [JsonProperty("release_date")] public DateTime? ReleaseDate { get; set; }
        [JsonProperty("vote_average")] public double VoteAverage { get; set; }
        [JsonProperty("backdrop_path")] public string BackdropPath { get; set; }
        [JsonProperty("genres")] public List<Genre> Genres { get; set; }
        [JsonProperty("credits")] public Credits Credits { get; set; }
        [JsonProperty("videos")] public ResultContainer<Video> Videos { get; set; }
        [JsonProperty("recommendations")] public SearchContainer<SearchMovie> Recommendations { get; set; }
        [JsonProperty("similar")] public SearchContainer<SearchMovie> Similar { get; set; }
    }

    public class Credits
    {
        [JsonProperty("cast")] public List<Cast> Cast { get; set; }
    }

    public class Cast
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("character")] public string Character { get; set; }
        [JsonProperty("profile_path")] public string ProfilePath { get; set; }
    }

    [Flags]
    public enum MovieMethods
    {
        Undefined = 0,
        Credits = 1 << 0,
        Videos = 1 << 1,
        Similar = 1 << 2,
        Recommendations = 1 << 3
    }
}
