// Stand-in for TMDb's API server (api.themoviedb.org/3): answers the v3 paths on loopback from tmdb-data.json.
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace TmdbServer;

public static class Program
{
    /// <summary>dotnet run --project stubs/TmdbServer -- [--urls http://127.0.0.1:5099] [--api-key KEY]</summary>
    public static async Task Main(string[] args)
    {
        WebApplication app = await TmdbServerHost.StartAsync(Option(args, "--urls") ?? "http://127.0.0.1:5099", Option(args, "--api-key"));
        await app.WaitForShutdownAsync();
    }

    private static string Option(string[] args, string name)
    {
        int i = Array.IndexOf(args, name);
        return i >= 0 && i + 1 < args.Length ? args[i + 1] : null;
    }
}

public static class TmdbServerHost
{
    /// <summary>
    /// Starts the server on <paramref name="url"/> ("http://127.0.0.1:0" picks a free port; read it from app.Urls).
    /// With <paramref name="apiKey"/> only that key passes, otherwise any non-empty key does.
    /// </summary>
    public static async Task<WebApplication> StartAsync(string url, string apiKey = null)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
        builder.WebHost.UseUrls(url);
        builder.Logging.SetMinimumLevel(LogLevel.Warning).AddFilter("Microsoft.Hosting.Lifetime", LogLevel.Information);
        WebApplication app = builder.Build();
        var api = new TmdbApi(TmdbData.Load(Path.Combine(AppContext.BaseDirectory, "tmdb-data.json")));

        app.Use(async (context, next) =>
        {
            string key = context.Request.Query["api_key"];
            if (string.IsNullOrEmpty(key) || (!string.IsNullOrEmpty(apiKey) && key != apiKey))
            {
                await Answer(TmdbApi.Error(7, "Invalid API key: You must be granted a valid key."), 401).ExecuteAsync(context);
                return;
            }
            await next();
        });

        app.MapGet("/3/movie/{list:regex(^(now_playing|popular|top_rated|upcoming)$)}", (string list, HttpRequest r) => Answer(api.MovieList(list, Page(r))));
        app.MapGet("/3/tv/{list:regex(^(airing_today|popular|on_the_air|top_rated)$)}", (string list, HttpRequest r) => Answer(api.TvList(list, Page(r))));
        app.MapGet("/3/person/popular", (HttpRequest r) => Answer(api.PopularPeople(Page(r))));
        app.MapGet("/3/search/{kind:regex(^(movie|tv|person)$)}", (string kind, HttpRequest r) => Answer(api.Search(kind, r.Query["query"], Page(r))));
        app.MapGet("/3/movie/{id:int}", (int id, HttpRequest r) => Answer(api.Movie(id, r.Query["append_to_response"])));
        app.MapGet("/3/tv/{id:int}", (int id, HttpRequest r) => Answer(api.TvShow(id, r.Query["append_to_response"])));
        app.MapGet("/3/person/{id:int}", (int id, HttpRequest r) => Answer(api.Person(id, r.Query["append_to_response"])));
        app.MapFallback(() => Answer(null));

        await app.StartAsync();
        return app;
    }

    private static int Page(HttpRequest request) => int.TryParse(request.Query["page"], out int page) && page > 0 ? page : 1;

    /// <summary>The value as JSON, or TMDb's "not found" error when there is none.</summary>
    private static IResult Answer(object value, int status = 200) => value == null
        ? Results.Json(TmdbApi.Error(34, "The resource you requested could not be found."), TmdbData.Json, statusCode: 404)
        : Results.Json(value, TmdbData.Json, statusCode: status);
}
