/*
 * Static helpers for file names, paths, recursive file search, opening a URL, converting between
 * numbers and culture-independent text, and turning a bool into a yes/no text. Each method stands
 * alone and shares no state with the others.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Globalization;
using System.ComponentModel;

using QuareTix.PVexpress.Deklarationen;

using QuareTix.Properties;
    
namespace QuareTix.Common
{
    public static class FileFunctions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetExeName()
        {
            try
            {
                FileInfo file = new FileInfo(Assembly.GetAssembly(typeof(FileFunctions)).Location);
                string executableName = Path.GetFileName(file.FullName);
                return executableName;
            }
            catch
            {
                // Any failure yields a new random GUID string, so two failing calls never return
                // the same name.
                return Guid.NewGuid().ToString();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string IncludeSlash(this string filename)
        {
            string strOsDirSepa = Path.DirectorySeparatorChar.ToString();

            // Calling this on a null string throws; it does not return null. On Windows, "C:\data"
            // becomes "C:\data\", and a path that already ends in the separator is returned
            // unchanged.
            if (!filename.EndsWith(strOsDirSepa))
                filename = filename + Path.DirectorySeparatorChar;

            return filename;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string AdjustPath(string Input)
        {
            //nur am Ende relevant
            string s = Regex.Replace(Input, @"[\s]*$", string.Empty);
            return s;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> FindFiles(string startDirecotry, string searchPattern)
        {
            // The search creates the list, so the result is never null; it is empty when nothing
            // matches or the start directory cannot be read.
            List<string> foundFiles = null;
            DirFileSearch(startDirecotry, searchPattern, ref foundFiles);
            return foundFiles;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void DirFileSearch(string startDirecotry, string searchPattern, ref List<string> resultList)
        {
            // Files directly in the start directory and in its subdirectories, at any depth, are
            // collected.
            if (resultList == null) resultList = new List<string>();
            try
            {
                // Depth-first: a directory's own matches are added before those of its
                // subdirectories. If any step throws, the message goes to the console, the rest of
                // that subtree is skipped, and results gathered so far are kept.
                var files = Directory.GetFiles(startDirecotry, searchPattern);
                for (int f = 0; f < files.Length; ++f) resultList.Add(files[f]);
                var directories = Directory.GetDirectories(startDirecotry);
                for (int i = 0; i < directories.Length; ++i)
                {
                    string currentDir = directories[i];
                    DirFileSearch(currentDir, searchPattern, ref resultList);
                }
            }
            catch (Exception e) { Console.WriteLine(e.Message); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void startInternet(string url)
        {
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (Win32Exception w)
            {
                // Only this one error code is shown to the user; any other Win32Exception is
                // swallowed silently.
                if (unchecked((int)0x80004005) == w.ErrorCode)
                    MessageBox.Show(w.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double ToDouble(string Val)
        {
            // The invariant culture makes "1.5" parse as 1.5 regardless of the user's locale. Text
            // that is not a number throws a FormatException.
            double d = Convert.ToDouble(Val, CultureInfo.InvariantCulture);
            return d;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double RoundToDouble(string Val)
        {
            double d = Convert.ToDouble(Val, CultureInfo.InvariantCulture);
            // Rounds to two decimals using the default midpoint rule, which rounds to even;
            // "3.14159" becomes 3.14.
            return (Math.Round(d, 2));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToString(double Val)
        {
            // Always uses a dot as the decimal separator, for example 1.5 becomes "1.5".
            string s = Convert.ToString(Val, CultureInfo.InvariantCulture);
            return s;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ConvertBoolToText(this bool aBool)
        {
            string s;
            if (aBool)
            {
                s = Resources.RS_Ja;
            }
            else
            {
                s = Resources.RS_Nein;
            }
            return s;
        }
    }
}
