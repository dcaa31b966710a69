// Stand-in for TMDbLib's general objects (TMDbLib.Objects.General): paged results, genres, videos, images.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TMDbLib.Objects.General
{
    public class SearchContainer<T>
    {
        [JsonProperty("page")] public int Page { get; set; }
        [JsonProperty("results")] public List<T> Results { get; set; }
        [JsonProperty("total_pages")] public int TotalPages { get; set; }
        [JsonProperty("total_results")] public int TotalResults { get; set; }
    }

    public class SearchContainerWithDates<T> : SearchContainer<T>
    {
        [JsonProperty("dates")] public DateRange Dates { get; set; }
    }

    public class DateRange
    {
        [JsonProperty("minimum")] public DateTime Minimum { get; set; }
        [JsonProperty("maximum")] public DateTime Maximum { get; set; }
    }

    public class ResultContainer<T>
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("results")] public List<T> Results { get; set; }
    }

    public class Genre
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
    }

    public class Video
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("key")] public string Key { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("site")] public string Site { get; set; }
        [JsonProperty("type")] public string Type { get; set; }
        [JsonProperty("size")] public int Size { get; set; }
    }

    public class ImageData
    {
        [JsonProperty("file_path")] public string FilePath { get; set; }
        [JsonProperty("width")] public int Width { get; set; }
        [JsonProperty("height")] public int Height { get; set; }
        [JsonProperty("aspect_ratio")] public double AspectRatio { get; set; }
        [JsonProperty("vote_average")] public double VoteAverage { get; set; }
        [JsonProperty("vote_count")] public int VoteCount { get; set; }
    }
}
