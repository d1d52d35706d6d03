/*
 * Stand-in for the MahApps.Metro package, which the NuGet registry here does not serve: the
 * client's files only import its namespace, so it is declared empty.
 */
namespace MahApps.Metro
{
}
