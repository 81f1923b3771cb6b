/*
 * Names a theme and holds the resource URIs that make it up, starting empty.
 */
using System;
using System.Collections.Generic;

namespace SolreVio.VideoConverter.Models;

public class ThemeModel
{
    public string KeyName { get; set; }

    public string DisplayName { get; set; }

    public List<Uri> Themes { get; set; } = new();
}
