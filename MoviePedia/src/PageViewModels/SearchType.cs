namespace MoviePedia.PageViewModels
{
    /// <summary>
    /// Which list a list page shows; set in each page's XAML.
    /// </summary>
    public enum SearchType
    {
        NowPlaying,
        Popular,
        UpComing,
        TopRated,
        AiringToday,
        OnTheAir,
        Search
    }
}
