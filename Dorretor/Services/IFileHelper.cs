/*
 * Contract for turning a file name into a local file path.
 */
using System;

namespace Dorretor.Services
{
    public interface IFileHelper
    {
        String GetLocalFilePath(String filename);
    }
}
