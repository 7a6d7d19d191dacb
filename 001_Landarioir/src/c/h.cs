/*
 * Writes the file that marks the program's first run, with the date of that run.
 */
using System;
using System.IO;

namespace Landario.ir.c
{
    public static class h
    {
        public static void aw(string path)
        {
            File.WriteAllText(path, DateTime.Now.ToString("u"));
        }
    }
}
