// Stand-in for the updater that PictureColorHandler starts when it closes: it appends its
// arguments, joined by spaces, as one line to update.log in its working directory, and updates
// nothing.
using System;
using System.IO;

namespace Update
{
    static class Program
    {
        static void Main(string[] args)
        {
            File.AppendAllText("update.log", string.Join(" ", args) + Environment.NewLine);
        }
    }
}
