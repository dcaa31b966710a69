namespace MoviePedia.Models
{
    /// <summary>
    /// A language the app can be shown in: its display name and culture name.
    /// </summary>
    public class Language
    {
        public Language(string name, string ci)
        {
            Name = name;
            CI = ci;
        }

        public string Name { get; }

        public string CI { get; }
    }
}
