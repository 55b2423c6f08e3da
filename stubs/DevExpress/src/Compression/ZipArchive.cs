// Stand-in for DevExpress Compression (own code written from the callers); hands on to System.IO.Compression.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Zip = System.IO.Compression;

namespace DevExpress.Compression
{
    /// <summary>
    /// Each item pairs an entry name with a deferred stream opener. Items are read from an archive
    /// held in memory or added from streams and files. Nothing is written until Save copies each
    /// item into a new entry.
    /// </summary>
    public class ZipItem
    {
        private readonly Func<Stream> open;

        internal ZipItem(string name, Func<Stream> open)
        {
            Name = name;
            this.open = open;
        }

        public string Name { get; private set; }

        public void Extract(Stream target)
        {
            using (Stream source = open())
            {
                source.CopyTo(target);
            }
        }
    }

    public class ZipArchive : IEnumerable<ZipItem>, IDisposable
    {
        private readonly List<ZipItem> items = new List<ZipItem>();
        private readonly List<IDisposable> owned = new List<IDisposable>();

        public static ZipArchive Read(string path)
        {
            // The whole file is read into memory, so the archive file is not kept open.
            MemoryStream data = new MemoryStream(File.ReadAllBytes(path));
            Zip.ZipArchive zip = new Zip.ZipArchive(data, Zip.ZipArchiveMode.Read);
            ZipArchive archive = new ZipArchive();
            archive.owned.Add(zip);
            foreach (Zip.ZipArchiveEntry entry in zip.Entries)
            {
                Zip.ZipArchiveEntry current = entry;
                archive.items.Add(new ZipItem(entry.FullName, delegate { return current.Open(); }));
            }
            return archive;
        }

        public void AddStream(string name, Stream stream)
        {
            owned.Add(stream);
            items.Add(new ZipItem(name, delegate { return stream; }));
        }

        public void AddFiles(IEnumerable<string> paths, string folderInArchive)
        {
            string folder = string.IsNullOrEmpty(folderInArchive) ? "" : folderInArchive.Replace('\\', '/').TrimEnd('/') + "/";
            foreach (string path in paths)
            {
                string file = path;
                items.Add(new ZipItem(folder + Path.GetFileName(file), delegate { return File.OpenRead(file); }));
            }
        }

        public void Save(string path)
        {
            using (FileStream file = new FileStream(path, FileMode.Create))
            using (Zip.ZipArchive zip = new Zip.ZipArchive(file, Zip.ZipArchiveMode.Create))
            {
                foreach (ZipItem item in items)
                {
                    using (Stream target = zip.CreateEntry(item.Name).Open())
                    {
                        item.Extract(target);
                    }
                }
            }
        }

        public IEnumerator<ZipItem> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
            foreach (IDisposable disposable in owned)
                disposable.Dispose();
            owned.Clear();
        }
    }
}
