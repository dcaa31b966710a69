// Stand-in for TMDbLib's general objects (TMDbLib.Objects.General): paged results, genres, videos, images.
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

    public class ResultContainer<T>
    {
        [JsonProperty("results")] public List<T> Results { get; set; }
    }

    public class Genre
    {
        [JsonProperty("name")] public string Name { get; set; }
    }

    public class Video
    {
        [JsonProperty("key")] public string Key { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
    }

    public class ImageData
    {
        [JsonProperty("file_path")] public string FilePath { get; set; }
    }
}
