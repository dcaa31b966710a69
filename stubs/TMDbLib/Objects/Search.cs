// Stand-in for TMDbLib's search results (TMDbLib.Objects.Search): list entries for movies, shows, people, seasons.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TMDbLib.Objects.Search
{
    public class SearchMovie
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("title")] public string Title { get; set; }
        [JsonProperty("original_title")] public string OriginalTitle { get; set; }
        [JsonProperty("original_language")] public string OriginalLanguage { get; set; }
        [JsonProperty("overview")] public string Overview { get; set; }
        [JsonProperty("release_date")] public DateTime? ReleaseDate { get; set; }
        [JsonProperty("vote_average")] public double VoteAverage { get; set; }
        [JsonProperty("poster_path")] public string PosterPath { get; set; }
    }

    public class SearchTv
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("original_name")] public string OriginalName { get; set; }
        [JsonProperty("original_language")] public string OriginalLanguage { get; set; }
        [JsonProperty("overview")] public string Overview { get; set; }
        [JsonProperty("first_air_date")] public DateTime? FirstAirDate { get; set; }
        [JsonProperty("vote_average")] public double VoteAverage { get; set; }
        [JsonProperty("poster_path")] public string PosterPath { get; set; }
    }

    public class SearchPerson
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("profile_path")] public string ProfilePath { get; set; }
        [JsonProperty("popularity")] public double Popularity { get; set; }
    }

    public class SearchTvSeason
    {
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("air_date")] public DateTime? AirDate { get; set; }
        [JsonProperty("poster_path")] public string PosterPath { get; set; }
    }
}
