using System;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using LanriNix;
using LanriNix.Stubs;

namespace LanriNix.Tests
{
    /// <summary>A temporary folder for one test, and a component whose archive lies in it.</summary>
    internal sealed class Scratch : IDisposable
    {
        public readonly string Root = Directory.CreateTempSubdirectory("lanrinix").FullName;
        public readonly XceedZipStandIn StandIn = new XceedZipStandIn();

        public Scratch()
        {
            StandIn.ZipFilename = Path("archive.zip");
            StandIn.BasePath = Path("in");
        }

        /// <summary>The component as a program holds it: on Windows, new XceedZip().</summary>
        public XceedZip Zip { get { return StandIn; } }

        public string Path(string name) { return System.IO.Path.Combine(Root, name); }

        public string Write(string name, string text)
        {
            string path = Path(name);
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>Name and text of each entry of the archive, read with SharpZipLib.</summary>
        public Dictionary<string, string> Entries(string archive = "archive.zip", string password = null)
        {
            var entries = new Dictionary<string, string>();
            using (var file = new ZipFile(Path(archive)) { Password = password })
                foreach (ZipEntry entry in file)
                    using (var reader = new StreamReader(file.GetInputStream(entry)))
                        entries[entry.Name] = reader.ReadToEnd();
            return entries;
        }

        /// <summary>Zips in/ (with subfolders) into the archive with the component itself.</summary>
        public void ZipAll(params string[] names)
        {
            foreach (string name in names)
                Write("in/" + name, "text of " + name);
            StandIn.FilesToProcess = "*";
            StandIn.ProcessSubfolders = true;
            Xunit.Assert.Equal(xcdError.xerSuccess, Zip.Zip());
            StandIn.FilesToProcess = "";
        }

        public void Dispose()
        {
            StandIn.Dispose();
            Directory.Delete(Root, true);
        }
    }
}
