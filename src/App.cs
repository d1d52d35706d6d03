/*
 * Declares which server host the client targets, and whether its resources are embedded in the
 * client or loaded from the server.
 */
using System.Resources;
using System.Windows;
using CefSharp;
using Application;
using System.Windows.Interop;
using Microsoft.Win32;
using Squirrel;
using MahApps.Metro;
using HockeyApp;

namespace Desktop
{
    internal enum HostType
    {
        HostProduction,
        HostStaging,
        HostLocal,
        HostProto
    }

    internal enum ResourcesType
    {
        ResourcesEmbedded,
        ResourcesServer
    }
}
