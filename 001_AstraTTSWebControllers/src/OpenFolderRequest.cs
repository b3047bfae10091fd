/*
 * Holds a single path string, which starts as empty rather than null.
 */
namespace AstraTTS.Web.Controllers;

public class OpenFolderRequest
{
    public string Path { get; set; } = "";
}
