// Replacement for the banner host that src/WebImageToUi.cs downloads from, which can't be had here.
// Reached as a proxy: with http_proxy pointing at it, the request for
// http://www.banners.example//<folder>/1.jpg arrives with the path "//<folder>/1.jpg". It serves the
// file at that path under its banners folder (--banners, by default the one beside it), and 404 for
// a file it lacks.
using System;
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

WebApplication app = WebApplication.Create(args);
string banners = app.Configuration["banners"] ?? Path.Combine(AppContext.BaseDirectory, "banners");

app.Run(async context =>
{
    string file = Path.Combine(banners, context.Request.Path.Value.TrimStart('/'));
    if (!File.Exists(file))
    {
        context.Response.StatusCode = StatusCodes.Status404NotFound;
        return;
    }
    context.Response.ContentType = "image/jpeg";
    await context.Response.SendFileAsync(file);
});

app.Run();
