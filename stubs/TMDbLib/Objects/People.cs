// Stand-in for TMDbLib's people objects (TMDbLib.Objects.People): person details, images, movie roles and append flags.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using TMDbLib.Objects.General;

namespace TMDbLib.Objects.People
{
    public class Person
    {
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("biography")] public string Biography { get; set; }
        [JsonProperty("birthday")] public DateTime? Birthday { get; set; }
        [JsonProperty("place_of_birth")] public string PlaceOfBirth { get; set; }
        [JsonProperty("popularity")] public double Popularity { get; set; }
        [JsonProperty("known_for_department")] public string KnownForDepartment { get; set; }
        [JsonProperty("images")] public ProfileImages Images { get; set; }
        [JsonProperty("movie_credits")] public MovieCredits MovieCredits { get; set; }
    }

    public class ProfileImages
    {
        [JsonProperty("profiles")] public List<ImageData> Profiles { get; set; }
    }

    public class MovieCredits
    {
        [JsonProperty("cast")] public List<MovieRole> Cast { get; set; }
    }

    public class MovieRole
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("poster_path")] public string PosterPath { get; set; }
    }

    [Flags]
    public enum PersonMethods
    {
        Undefined = 0,
        MovieCredits = 1 << 0,
        Images = 1 << 1
    }
}
