/*
 * Holds the SQLite database file path, set either to a default under local application data or to
 * a path the caller supplies.
 */
using System;
using System.IO;

namespace SolreVio.DataBaseService;

public class SqliteOption
{
    private string _dataBasePath;

    internal string GetDataBasePath()
    {
        return _dataBasePath;
    }

    public void SetDefaultConnect()
    {
        var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "SolreVio Video Converter");
        if (!Directory.Exists(path))
        {
            Directory.CreateDirectory(path);
        }

        _dataBasePath = Path.Combine(path, "DataBase.db");
    }

    public void SetConnection(string dataBasePath)
    {
        // Blank or whitespace input is ignored, leaving any earlier path in place.
        if (string.IsNullOrWhiteSpace(dataBasePath)) return;
        _dataBasePath = dataBasePath;
    }
}
