/*
 * Reads the folder, files and http settings from the application configuration, requiring only
 * folder, then has SelrovoFiles load and afterwards generate files.
 */
using System;
using System.Configuration;
using SelrovoGenerator;

namespace SelrovoSharper
{
    public static class Program
    {
        private static string GetAppSetting(bool isMandatory, string key)
        {
            String value = ConfigurationManager.AppSettings[key];
            // A missing optional key returns null, so listOfFiles and http can reach LoadFiles as
            // null.
            if (isMandatory && value == null)
                throw new InvalidOperationException(
                    String.Format("Expected key {0} not found in app.config file!", key));
            return value;
        }

        private static void Main()
        {
            String fileFolder = GetAppSetting(true, "folder");
            String listOfFiles = GetAppSetting(false, "files");
            String http = GetAppSetting(false, "http");

            SelrovoFiles.LoadFiles(fileFolder, http, listOfFiles);
            SelrovoFiles.GenerateFiles();
        }
    }
}
