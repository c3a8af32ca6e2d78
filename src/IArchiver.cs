/*
 * Contract for compressing a file, extracting an archive from a file or stream into a directory,
 * and raising a two-value Progress event.
 */
namespace DorbeVex.Common
{
    using System;
    using System.IO;

    public interface IArchiver
    {
        event Action<long, long> Progress;

        void CompressFile(string initialFile, string finalFile);
        void ExtractFile(string initialFile, string finalDirectory);
        void ExtractFromStream(Stream stream, string finalDirectory, long size = 0);
    }
}
