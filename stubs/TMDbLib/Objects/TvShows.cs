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
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("original_name")] public string OriginalName { get; set; }
        [JsonProperty("original_language")] public string OriginalLanguage { get; set; }
        [JsonProperty("overview")] public string Overview { get; set; }
        [JsonProperty("first_air_date")] public DateTime? FirstAirDate { get; set; }
        [JsonProperty("last_air_date")] public DateTime? LastAirDate { get; set; }
        [JsonProperty("vote_average")] public double VoteAverage { get; set; }
        [JsonProperty("vote_count")] public int VoteCount { get; set; }
        [JsonProperty("popularity")] public double Popularity { get; set; }
        [JsonProperty("poster_path")] public string PosterPath { get; set; }
        [JsonProperty("backdrop_path")] public string BackdropPath { get; set; }
        [JsonProperty("number_of_seasons")] public int NumberOfSeasons { get; set; }
        [JsonProperty("number_of_episodes")] public int NumberOfEpisodes { get; set; }
        [JsonProperty("genres")] public List<Genre> Genres { get; set; }
        [JsonProperty("seasons")] public List<SearchTvSeason> Seasons { get; set; }
        [JsonProperty("credits")] public Credits Credits { get; set; }
        [JsonProperty("videos")] public ResultContainer<Video> Videos { get; set; }
        [JsonProperty("recommendations")] public SearchContainer<SearchTv> Recommendations { get; set; }
        [JsonProperty("similar")] public SearchContainer<SearchTv> Similar { get; set; }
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
        Images = 1 << 1,
        ExternalIds = 1 << 2,
        ContentRatings = 1 << 3,
        AlternativeTitles = 1 << 4,
        Keywords = 1 << 5,
        Similar = 1 << 6,
        Videos = 1 << 7,
        Translations = 1 << 8,
        AccountStates = 1 << 9,
        Changes = 1 << 10,
        Recommendations = 1 << 11
    }
}
