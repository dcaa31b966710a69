namespace MoviePedia.Services
{
    /// <summary>
    /// Platform side of the layout direction; Android implements it on the window's DecorView.
    /// </summary>
    public interface ILayoutRenderer
    {
        void SetLayoutDirection(bool rtl);
    }
}
