/*
 * Checks that the page named by StartupUri in App.xaml appears as compiled BAML in the built
 * executable's resources.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using Xunit;

public class StartupTest
{
    [Fact]
    public void StartupUriNamesACompiledPage()
    {
        string src = Path.Combine(AppContext.BaseDirectory, "../../../../src/");
        // Group 1 captures the page path without its .xaml extension.
        string page = Regex.Match(File.ReadAllText(src + "ScrollViewerUI/App.xaml"), "StartupUri=\"(.*)\\.xaml\"").Groups[1].Value;
        var exe = Assembly.LoadFrom(src + "bin/Debug/net48/ScrollViewerUI.exe");
        var pages = new ResourceReader(exe.GetManifestResourceStream("ScrollViewerUI.g.resources")!).Cast<DictionaryEntry>().Select(e => e.Key);
        // The name is lowercased before comparing, so MainWindow is looked up as mainwindow.baml.
        Assert.Contains(page.ToLowerInvariant() + ".baml", pages);
    }
}
