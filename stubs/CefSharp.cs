/*
 * Stand-in for the CefSharp.Common and CefSharp.Wpf packages, which the NuGet registry here does
 * not serve: the client's files only import their namespace, so it is declared empty.
 */
namespace CefSharp
{
}
