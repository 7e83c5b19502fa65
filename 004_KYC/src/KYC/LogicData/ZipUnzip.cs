using System;
using System.IO;

using System.Windows.Forms;
using System.Drawing;
//Zip lib include
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Checksum;


namespace KYC.LogicData
{
    public class ZipUnzip
    {
        private Crc32 crc = new Crc32();
        private ZipOutputStream zipStream;

        public ZipUnzip()
        {
        }

        public void ZipFile(string FileToZip, string OutputFile)
        {
            ZipOutputStream zipStream = null;
            FileStream fs = null;
            try
            {
                string temp = Path.GetTempPath() + Utilities.DecodeBase64Unicode("XABaAEkAUAA=");
                Directory.CreateDirectory(temp);
                string filename = Path.GetFileName(FileToZip);
                File.Copy(FileToZip, temp + Utilities.DecodeBase64Unicode("XAA=") + filename, true);
                Crc32 crc = new Crc32();
                zipStream = new ZipOutputStream(File.Create(OutputFile));
                zipStream.SetLevel(7);
                fs = File.OpenRead(temp + Utilities.DecodeBase64Unicode("XAA=") + filename);

                byte[] buffer = new byte[fs.Length];
                fs.Read(buffer, 0, buffer.Length);

                ZipEntry entry = new ZipEntry(Path.GetFileName(FileToZip));

                entry.DateTime = DateTime.Now;

                entry.Size = fs.Length;
                fs.Close();


                crc.Reset();
                crc.Update(buffer);

                entry.Crc = crc.Value;

                zipStream.PutNextEntry(entry);

                zipStream.Write(buffer, 0, buffer.Length);
                zipStream.Close();

                Directory.Delete(temp, true);


            }
            catch
            {
                throw;
            }
            finally
            {
                if (fs != null)
                    fs.Close();
                if (zipStream != null)
                    zipStream.Close();
            }
        }

        public void UnZipFile(string FileToZip, string OutputFile)
        {
            UNZIP(FileToZip, OutputFile);
        }

        void UNZIP(string FileToZip, string OutputFile)
        {

            ZipInputStream zipStream = new ZipInputStream(File.OpenRead(FileToZip));
            FileStream streamWriter = null;
            try
            {

                ZipEntry theEntry;

                while ((theEntry = zipStream.GetNextEntry()) != null)
                {

                    string directoryName = OutputFile;
                    string fileName = Path.GetFileName(theEntry.Name);

                    if (directoryName != "")
                    {
                        Directory.CreateDirectory(directoryName);
                    }

                    if (fileName != String.Empty)
                    {
                        if (theEntry.Name.IndexOf(Utilities.DecodeBase64Unicode("LgBpAG4AaQA=")) < 0)
                        {
                            string name = directoryName + Utilities.DecodeBase64Unicode("XAA=") + theEntry.Name;

                            name = name.Replace(Utilities.DecodeBase64Unicode("XAAgAA=="), Utilities.DecodeBase64Unicode("XAA="));
                            string fullName = Path.GetFullPath(name);
                            string baseDir = Path.GetFullPath(directoryName + Path.DirectorySeparatorChar);
                            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                                baseDir += Path.DirectorySeparatorChar;
                            if (!fullName.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                                continue;
                            name = fullName;
                            string entryDirectory = Path.GetDirectoryName(name);
                            if (!Directory.Exists(entryDirectory))
                                Directory.CreateDirectory(entryDirectory);

                            streamWriter = File.Create(name);
                            int size = 2048;
                            byte[] data = new byte[2048];
                            while (true)
                            {
                                size = zipStream.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    streamWriter.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            streamWriter.Close();

                        }
                    }

                }
            }
            finally
            {
                if (streamWriter != null)
                    streamWriter.Close();
                zipStream.Close();
            }
        }


        void WriteZipEntry(String filename)
        {
            // Open the file to be added to the zip file.
            FileStream streamReader = File.OpenRead(filename);

            // Create a buffer and read the file into it.
            byte[] ubuffer = new byte[streamReader.Length];
            streamReader.Read(ubuffer, 0, ubuffer.Length);

            // Create a zip entry for this file.
            ZipEntry entry = new ZipEntry(filename.Replace(Path.GetTempPath(), ""));

            // Set the Date/Time and file size.
            entry.DateTime = DateTime.Now;
            entry.Size = streamReader.Length;

            // Close the streamReader, we dont need it anymore.
            streamReader.Close();

            // Reset the CRC.
            crc.Reset();

            // Update the CRC.
            crc.Update(ubuffer);

            // Set the CRC as calculated.
            entry.Crc = crc.Value;

            // Put this zip entry into the stream.
            zipStream.PutNextEntry(entry);

            // Write the new entry to the stream.
            zipStream.Write(ubuffer, 0, ubuffer.Length);
        }


        public void ZipDirectory(String DirToZip, String OutputPath)
        {
            String[] filenames = Directory.GetFiles(DirToZip);
            crc = new Crc32();

            if (File.Exists(OutputPath))
                File.Delete(OutputPath);
            // Create the filestream and the Zip stream.
            zipStream = new ZipOutputStream(File.Create(OutputPath));

            // Set the compression level.
            zipStream.SetLevel(7);

            // Drill down recursively and add the files.
            ZipChildDirectory(DirToZip);

            // Must finish the ZipOutputStream.
            zipStream.Finish();

            // Close the stream
            zipStream.Close();
        }

        public void ZipDirectoryWithPassword(String DirToZip, String OutputPath, string AttachPass)
        {
            String[] filenames = Directory.GetFiles(DirToZip);
            crc = new Crc32();

            if (File.Exists(OutputPath))
                File.Delete(OutputPath);
            // Create the filestream and the Zip stream.
            zipStream = new ZipOutputStream(File.Create(OutputPath));
            if (AttachPass != "" && AttachPass != Utilities.DecodeBase64Unicode("RQBuAHQAZQByACAAUABhAHMAcwB3AG8AcgBkACAASABlAHIAZQA="))
                zipStream.Password = AttachPass;
            // Set the compression level.
            zipStream.SetLevel(7);

            // Drill down recursively and add the files.
            ZipChildDirectory(DirToZip);

            // Must finish the ZipOutputStream.
            zipStream.Finish();

            // Close the stream
            zipStream.Close();
        }
        void ZipChildDirectory(String DirToZip)
        {
            String[] filenames = Directory.GetFiles(DirToZip);

            //Add files
            foreach (String file in filenames)
                WriteZipEntry(file);

            //Add Directory;
            String[] directorynames = Directory.GetDirectories(DirToZip);
            foreach (String document in directorynames)
                ZipChildDirectory(document);
        }


        public void ZipMAINDirectoryOnly(String DirToZip, String OutputPath)
        {
            String[] filenames = Directory.GetFiles(DirToZip);
            Crc32 entryCrc = new Crc32();
            ZipOutputStream zipOutput = new ZipOutputStream(File.Create(OutputPath));

            String[] filenames1 = Directory.GetFiles(DirToZip);

            // Set the compression level.
            zipOutput.SetLevel(7);

            //Add files
            foreach (String file in filenames1)
                WriteFlatZipEntry(file, zipOutput, entryCrc);

            // Must finish the ZipOutputStream.
            zipOutput.Finish();

            // Close the stream
            zipOutput.Close();
        }

        void WriteFlatZipEntry(String filename, ZipOutputStream zipOutput, Crc32 entryCrc)
        {
            FileStream streamReader = File.OpenRead(filename);

            // Create a buffer and read the file into it.
            byte[] ubuffer = new byte[streamReader.Length];
            streamReader.Read(ubuffer, 0, ubuffer.Length);

            // Create a zip entry for this file.
            ZipEntry entry = new ZipEntry(Path.GetFileName(filename));

            // Set the Date/Time and file size.
            entry.DateTime = DateTime.Now;
            entry.Size = streamReader.Length;

            // Close the streamReader, we dont need it anymore.
            streamReader.Close();

            // Reset the CRC.
            entryCrc.Reset();

            // Update the CRC.
            entryCrc.Update(ubuffer);

            // Set the CRC as calculated.
            entry.Crc = entryCrc.Value;

            // Put this zip entry into the stream.
            zipOutput.PutNextEntry(entry);

            // Write the new entry to the stream.
            zipOutput.Write(ubuffer, 0, ubuffer.Length);
        }
    }
}
