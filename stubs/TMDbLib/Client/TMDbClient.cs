// Stand-in for TMDbLib's TMDbClient: real HTTP + JSON against TMDb's v3 paths, only the calls the app makes.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TMDbLib.Objects.Exceptions;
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

        // Only language, page, query and append_to_response are sent; the other filters are accepted and left out.

        /// <summary>The environment variable TMDB_BASE_URL (scheme, host and port), when set, replaces TMDb's address.</summary>
        public TMDbClient(string apiKey, bool useSsl = true, string baseUrl = "api.themoviedb.org")
        {
            _apiKey = apiKey;
            string root = Environment.GetEnvironmentVariable("TMDB_BASE_URL");
            if (string.IsNullOrWhiteSpace(root))
            {
                root = (useSsl ? "https://" : "http://") + baseUrl;
            }
            _http = new HttpClient { BaseAddress = new Uri(root.TrimEnd('/') + "/3/") };
        }

        public Task<SearchContainer<SearchMovie>> GetMovieNowPlayingListAsync(string language = null, int page = 0, string region = null, CancellationToken cancellationToken = default)
            => GetAsync<SearchContainer<SearchMovie>>("movie/now_playing", cancellationToken, "language", language, "page", Page(page));

        public Task<SearchContainer<SearchMovie>> GetMoviePopularListAsync(string language = null, int page = 0, string region = null, CancellationToken cancellationToken = default)
            => GetAsync<SearchContainer<SearchMovie>>("movie/popular", cancellationToken, "language", language, "page", Page(page));

        public Task<SearchContainer<SearchMovie>> GetMovieTopRatedListAsync(string language = null, int page = 0, string region = null, CancellationToken cancellationToken = default)
            => GetAsync<SearchContainer<SearchMovie>>("movie/top_rated", cancellationToken, "language", language, "page", Page(page));

        public Task<SearchContainer<SearchMovie>> GetMovieUpcomingListAsync(string language = null, int page = 0, string region = null, CancellationToken cancellationToken = default)
            => GetAsync<SearchContainer<SearchMovie>>("movie/upcoming", cancellationToken, "language", language, "page", Page(page));

        public Task<SearchContainer<SearchMovie>> SearchMovieAsync(string query, string language, int page = 0, bool includeAdult = false, int year = 0, string region = null, int primaryReleaseYear = 0, CancellationToken cancellationToken = default)
            => GetAsync<SearchContainer<SearchMovie>>("search/movie", cancellationToken, "language", language, "page", Page(page), "query", query);

        public Task<Movie> GetMovieAsync(int movieId, string language, string includeImageLanguage = null, MovieMethods extraMethods = MovieMethods.Undefined, CancellationToken cancellationToken = default)
            => GetAsync<Movie>("movie/" + movieId, cancellationToken, "language", language, "append_to_response", Append(extraMethods));

        public Task<SearchContainer<SearchTv>> GetTvShowPopularAsync(int page = -1, string language = null, CancellationToken cancellationToken = default)
            => GetTvShowListAsync(TvShowListType.Popular, language, page, null, cancellationToken);

        public Task<SearchContainer<SearchTv>> GetTvShowTopRatedAsync(int page = -1, string language = null, CancellationToken cancellationToken = default)
            => GetTvShowListAsync(TvShowListType.TopRated, language, page, null, cancellationToken);

        public Task<SearchContainer<SearchTv>> GetTvShowListAsync(TvShowListType list, string language, int page = 0, string timezone = null, CancellationToken cancellationToken = default)
            => GetAsync<SearchContainer<SearchTv>>("tv/" + Snake(list.ToString()), cancellationToken, "language", language, "page", Page(page));

        public Task<SearchContainer<SearchTv>> SearchTvShowAsync(string query, string language, int page = 0, bool includeAdult = false, int firstAirDateYear = 0, CancellationToken cancellationToken = default)
            => GetAsync<SearchContainer<SearchTv>>("search/tv", cancellationToken, "language", language, "page", Page(page), "query", query);

        public Task<TvShow> GetTvShowAsync(int id, TvShowMethods extraMethods = TvShowMethods.Undefined, string language = null, string includeImageLanguage = null, CancellationToken cancellationToken = default)
            => GetAsync<TvShow>("tv/" + id, cancellationToken, "language", language, "append_to_response", Append(extraMethods));

        public Task<SearchContainer<SearchPerson>> GetPersonPopularListAsync(int page = 0, string language = null, CancellationToken cancellationToken = default)
            => GetAsync<SearchContainer<SearchPerson>>("person/popular", cancellationToken, "language", language, "page", Page(page));

        public Task<SearchContainer<SearchPerson>> SearchPersonAsync(string query, string language, int page = 0, bool includeAdult = false, string region = null, CancellationToken cancellationToken = default)
            => GetAsync<SearchContainer<SearchPerson>>("search/person", cancellationToken, "language", language, "page", Page(page), "query", query,
                "include_adult", includeAdult ? "true" : null);

        public Task<Person> GetPersonAsync(int personId, string language, PersonMethods extraMethods = PersonMethods.Undefined, CancellationToken cancellationToken = default)
            => GetAsync<Person>("person/" + personId, cancellationToken, "language", language, "append_to_response", Append(extraMethods));

        public void Dispose()
        {
            _http.Dispose();
        }

        /// <summary>Sends GET {base}/3/{path}?api_key=..&amp;name=value.. (pairs with a null value are left out) and reads the JSON answer.</summary>
        private async Task<T> GetAsync<T>(string path, CancellationToken cancellationToken, params string[] pairs)
        {
            var url = new StringBuilder(path).Append("?api_key=").Append(Uri.EscapeDataString(_apiKey ?? ""));
            for (int i = 0; i < pairs.Length; i += 2)
            {
                if (!string.IsNullOrEmpty(pairs[i + 1]))
                {
                    url.Append('&').Append(pairs[i]).Append('=').Append(Uri.EscapeDataString(pairs[i + 1]));
                }
            }

            using (HttpResponseMessage response = await _http.GetAsync(url.ToString(), cancellationToken).ConfigureAwait(false))
            {
                string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                {
                    string message = StatusMessage(body) ?? response.ReasonPhrase;
                    switch (response.StatusCode)
                    {
                        case HttpStatusCode.Unauthorized:
                            throw new UnauthorizedAccessException(message);
                        case HttpStatusCode.NotFound:
                            throw new NotFoundException(message);
                        default:
                            throw new GeneralHttpException(response.StatusCode, message);
                    }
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
