// Stand-in for TMDbLib's people objects (TMDbLib.Objects.People): person details, images, movie roles and append flags.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using TMDbLib.Objects.General;

namespace TMDbLib.Objects.People
{
    public class Person
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("biography")] public string Biography { get; set; }
        [JsonProperty("birthday")] public DateTime? Birthday { get; set; }
        [JsonProperty("deathday")] public DateTime? Deathday { get; set; }
        [JsonProperty("place_of_birth")] public string PlaceOfBirth { get; set; }
        [JsonProperty("profile_path")] public string ProfilePath { get; set; }
        [JsonProperty("popularity")] public double Popularity { get; set; }
        [JsonProperty("known_for_department")] public string KnownForDepartment { get; set; }
        [JsonProperty("images")] public ProfileImages Images { get; set; }
        [JsonProperty("movie_credits")] public MovieCredits MovieCredits { get; set; }
    }

    public class ProfileImages
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("profiles")] public List<ImageData> Profiles { get; set; }
    }

    public class MovieCredits
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("cast")] public List<MovieRole> Cast { get; set; }
    }

    public class MovieRole
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("title")] public string Title { get; set; }
        [JsonProperty("original_title")] public string OriginalTitle { get; set; }
        [JsonProperty("character")] public string Character { get; set; }
        [JsonProperty("poster_path")] public string PosterPath { get; set; }
        [JsonProperty("release_date")] public DateTime? ReleaseDate { get; set; }
        [JsonProperty("credit_id")] public string CreditId { get; set; }
    }

    [Flags]
    public enum PersonMethods
    {
        Undefined = 0,
        MovieCredits = 1 << 0,
        TvCredits = 1 << 1,
        ExternalIds = 1 << 2,
        Images = 1 << 3,
        TaggedImages = 1 << 4,
        Changes = 1 << 5,
        Translations = 1 << 6,
        CombinedCredits = 1 << 7
    }
}
