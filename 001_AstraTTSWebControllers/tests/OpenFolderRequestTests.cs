/*
 * Checks that an OpenFolderRequest body, read with the JSON options ASP.NET Core controllers use,
 * expects an empty Path when the key is absent and the given path otherwise.
 */
using System.Text.Json;
using Microsoft.AspNetCore.Mvc;

namespace AstraTTS.Web.Controllers.Tests;

public class OpenFolderRequestTests
{
    [Theory]
    [InlineData("{}", "")]
    [InlineData("{\"path\":\"/srv/out\"}", "/srv/out")]
    public void BodyBindsPath(string body, string path)
    {
        // The options ASP.NET Core's controllers read request bodies with.
        var options = new JsonOptions().JsonSerializerOptions;

        var request = JsonSerializer.Deserialize<OpenFolderRequest>(body, options);

        Assert.Equal(path, request!.Path);
    }
}
