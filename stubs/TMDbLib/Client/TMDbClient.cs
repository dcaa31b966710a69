// Stand-in for TMDbLib's TMDbClient: real HTTP + JSON against TMDb's v3 paths, only the calls the app makes.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TMDbLib.Objects.General;
using TMDbLib.Objects.Movies;
using TMDbLib.Objects.People;
using TMDbLib.Objects.Search;
using TMDbLib.Objects.TvShows;

namespace TMDbLib.Client
{
    public class TMDbClient : IDisposable
    {
        private readonly string _apiKey;
        private readonly HttpClient _http;

        /// <summary>The environment variable TMDB_BASE_URL (scheme, host and port), when set, replaces TMDb's address.</summary>
        public TMDbClient(string apiKey)
        {
            _apiKey = apiKey;
            string root = Environment.GetEnvironmentVariable("TMDB_BASE_URL");
            if (string.IsNullOrWhiteSpace(root))
            {
                root = "https://api.themoviedb.org";
            }
            _http = new HttpClient { BaseAddress = new Uri(root.TrimEnd('/') + "/3/") };
        }

        public Task<SearchContainer<SearchMovie>> GetMovieNowPlayingListAsync(string language = null, int page = 0)
            => GetAsync<SearchContainer<SearchMovie>>("movie/now_playing", "language", language, "page", Page(page));

        public Task<SearchContainer<SearchMovie>> GetMoviePopularListAsync(string language = null, int page = 0)
            => GetAsync<SearchContainer<SearchMovie>>("movie/popular", "language", language, "page", Page(page));

        public Task<SearchContainer<SearchMovie>> GetMovieTopRatedListAsync(string language = null, int page = 0)
            => GetAsync<SearchContainer<SearchMovie>>("movie/top_rated", "language", language, "page", Page(page));

        public Task<SearchContainer<SearchMovie>> GetMovieUpcomingListAsync(string language = null, int page = 0)
            => GetAsync<SearchContainer<SearchMovie>>("movie/upcoming", "language", language, "page", Page(page));

        public Task<SearchContainer<SearchMovie>> SearchMovieAsync(string query, string language, int page = 0)
            => GetAsync<SearchContainer<SearchMovie>>("search/movie", "language", language, "page", Page(page), "query", query);

        public Task<Movie> GetMovieAsync(int movieId, string language, MovieMethods extraMethods = MovieMethods.Undefined)
            => GetAsync<Movie>("movie/" + movieId, "language", language, "append_to_response", Append(extraMethods));

        public Task<SearchContainer<SearchTv>> GetTvShowPopularAsync(int page = -1, string language = null)
            => GetTvShowListAsync(TvShowListType.Popular, language, page);

        public Task<SearchContainer<SearchTv>> GetTvShowTopRatedAsync(int page = -1, string language = null)
            => GetTvShowListAsync(TvShowListType.TopRated, language, page);

        public Task<SearchContainer<SearchTv>> GetTvShowListAsync(TvShowListType list, string language, int page = 0)
            => GetAsync<SearchContainer<SearchTv>>("tv/" + Snake(list.ToString()), "language", language, "page", Page(page));

        public Task<SearchContainer<SearchTv>> SearchTvShowAsync(string query, string language, int page = 0)
            => GetAsync<SearchContainer<SearchTv>>("search/tv", "language", language, "page", Page(page), "query", query);

        public Task<TvShow> GetTvShowAsync(int id, TvShowMethods extraMethods = TvShowMethods.Undefined, string language = null)
            => GetAsync<TvShow>("tv/" + id, "language", language, "append_to_response", Append(extraMethods));

        public Task<SearchContainer<SearchPerson>> GetPersonPopularListAsync(int page = 0, string language = null)
            => GetAsync<SearchContainer<SearchPerson>>("person/popular", "language", language, "page", Page(page));

        public Task<SearchContainer<SearchPerson>> SearchPersonAsync(string query, string language, int page = 0)
            => GetAsync<SearchContainer<SearchPerson>>("search/person", "language", language, "page", Page(page), "query", query);

        public Task<Person> GetPersonAsync(int personId, string language, PersonMethods extraMethods = PersonMethods.Undefined)
            => GetAsync<Person>("person/" + personId, "language", language, "append_to_response", Append(extraMethods));

        public void Dispose()
        {
            _http.Dispose();
        }

        /// <summary>Sends GET {base}/3/{path}?api_key=..&amp;name=value.. (pairs with a null value are left out) and reads the JSON answer.</summary>
        private async Task<T> GetAsync<T>(string path, params string[] pairs)
        {
            var url = new StringBuilder(path).Append("?api_key=").Append(Uri.EscapeDataString(_apiKey ?? ""));
            for (int i = 0; i < pairs.Length; i += 2)
            {
                if (!string.IsNullOrEmpty(pairs[i + 1]))
                {
                    url.Append('&').Append(pairs[i]).Append('=').Append(Uri.EscapeDataString(pairs[i + 1]));
                }
            }

            using (HttpResponseMessage response = await _http.GetAsync(url.ToString()).ConfigureAwait(false))
            {
                string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                {
                    string message = StatusMessage(body) ?? response.ReasonPhrase;
                    if (response.StatusCode == HttpStatusCode.Unauthorized)
                    {
                        throw new UnauthorizedAccessException(message);
                    }
                    throw new HttpRequestException(message);
                }
                return JsonConvert.DeserializeObject<T>(body);
            }
        }

        private static string StatusMessage(string body)
        {
            try
            {
                return (string)JObject.Parse(body)["status_message"];
            }
            catch (JsonException)
            {
                return null;
            }
        }

        private static string Page(int page) => page > 0 ? page.ToString() : null;

        /// <summary>Turns set flags into TMDb's append_to_response list, e.g. Credits|Videos -> "credits,videos".</summary>
        private static string Append(Enum flags)
        {
            var names = new List<string>();
            foreach (Enum value in Enum.GetValues(flags.GetType()))
            {
                if (Convert.ToInt64(value) != 0 && flags.HasFlag(value))
                {
                    names.Add(Snake(value.ToString()));
                }
            }
            return string.Join(",", names);
        }

        private static string Snake(string name)
        {
            var text = new StringBuilder();
            foreach (char c in name)
            {
                if (char.IsUpper(c) && text.Length > 0)
                {
                    text.Append('_');
                }
                text.Append(char.ToLowerInvariant(c));
            }
            return text.ToString();
        }
    }
}
