// Stand-in for TMDbLib's TV objects (TMDbLib.Objects.TvShows): show details, credits, list kinds and append flags.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using TMDbLib.Objects.General;
using TMDbLib.Objects.Search;

namespace TMDbLib.Objects.TvShows
{
    public class TvShow
    {
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("original_name")] public string OriginalName { get; set; }
        [JsonProperty("overview")] public string Overview { get; set; }
        [JsonProperty("first_air_date")] public DateTime? FirstAirDate { get; set; }
        [JsonProperty("vote_average")] public double VoteAverage { get; set; }
        [JsonProperty("genres")] public List<Genre> Genres { get; set; }
        [JsonProperty("seasons")] public List<SearchTvSeason> Seasons { get; set; }
        [JsonProperty("credits")] public Credits Credits { get; set; }
        [JsonProperty("videos")] public ResultContainer<Video> Videos { get; set; }
        [JsonProperty("recommendations")] public SearchContainer<SearchTv> Recommendations { get; set; }
        [JsonProperty("similar")] public SearchContainer<SearchTv> Similar { get; set; }
    }

    public class Credits
    {
        [JsonProperty("cast")] public List<Cast> Cast { get; set; }
    }

    public class Cast
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("profile_path")] public string ProfilePath { get; set; }
    }

    public enum TvShowListType
    {
        OnTheAir,
        AiringToday,
        TopRated,
        Popular
    }

    [Flags]
    public enum TvShowMethods
    {
        Undefined = 0,
        Credits = 1 << 0,
        Similar = 1 << 1,
        Videos = 1 << 2,
        Recommendations = 1 << 3
    }
}
