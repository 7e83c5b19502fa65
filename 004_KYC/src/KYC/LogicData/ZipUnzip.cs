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
        private ZipOutputStream s;

        public ZipUnzip()
        {
        }

        public void ZipFile(string FileToZip, string OutputFile)
        {
            ZipOutputStream s = null;
            FileStream fs = null;
            try
            {
                string temp = Path.GetTempPath() + Utilities.DecodeBase64Unicode("XABaAEkAUAA=");
                Directory.CreateDirectory(temp);
                string filename = Path.GetFileName(FileToZip);
                File.Copy(FileToZip, temp + Utilities.DecodeBase64Unicode("XAA=") + filename, true);
                Crc32 crc = new Crc32();
                s = new ZipOutputStream(File.Create(OutputFile));
                s.SetLevel(7);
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

                s.PutNextEntry(entry);

                s.Write(buffer, 0, buffer.Length);
                s.Close();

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
                if (s != null)
                    s.Close();
            }
        }

        public void UnZipFile(string FileToZip, string OutputFile)
        {
            UNZIP(FileToZip, OutputFile);
        }

        void UNZIP(string FileToZip, string OutputFile)
        {

            ZipInputStream s = new ZipInputStream(File.OpenRead(FileToZip));
            FileStream streamWriter = null;
            try
            {

                ZipEntry theEntry;

                while ((theEntry = s.GetNextEntry()) != null)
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
                            string directoryName1 = Path.GetDirectoryName(name);
                            if (!Directory.Exists(directoryName1))
                                Directory.CreateDirectory(directoryName1);

                            streamWriter = File.Create(name);
                            int size = 2048;
                            byte[] data = new byte[2048];
                            while (true)
                            {
                                size = s.Read(data, 0, data.Length);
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
                s.Close();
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
            s.PutNextEntry(entry);

            // Write the new entry to the stream.
            s.Write(ubuffer, 0, ubuffer.Length);
        }


        public void ZipDirectory(String DirToZip, String OutputPath)
        {
            String[] filenames = Directory.GetFiles(DirToZip);
            crc = new Crc32();

            if (File.Exists(OutputPath))
                File.Delete(OutputPath);
            // Create the filestream and the Zip stream.
            s = new ZipOutputStream(File.Create(OutputPath));

            // Set the compression level.
            s.SetLevel(7);

            // Drill down recursively and add the files.
            ZipChildDirectory(DirToZip);

            // Must finish the ZipOutputStream.
            s.Finish();

            // Close the stream
            s.Close();
        }

        public void ZipDirectoryWithPassword(String DirToZip, String OutputPath, string AttachPass)
        {
            String[] filenames = Directory.GetFiles(DirToZip);
            crc = new Crc32();

            if (File.Exists(OutputPath))
                File.Delete(OutputPath);
            // Create the filestream and the Zip stream.
            s = new ZipOutputStream(File.Create(OutputPath));
            if (AttachPass != "" && AttachPass != Utilities.DecodeBase64Unicode("RQBuAHQAZQByACAAUABhAHMAcwB3AG8AcgBkACAASABlAHIAZQA="))
                s.Password = AttachPass;
            // Set the compression level.
            s.SetLevel(7);

            // Drill down recursively and add the files.
            ZipChildDirectory(DirToZip);

            // Must finish the ZipOutputStream.
            s.Finish();

            // Close the stream
            s.Close();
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
            Crc32 crc1 = new Crc32();
            ZipOutputStream s1 = new ZipOutputStream(File.Create(OutputPath));

            String[] filenames1 = Directory.GetFiles(DirToZip);

            // Set the compression level.
            s1.SetLevel(7);

            //Add files
            foreach (String file in filenames1)
                WriteFlatZipEntry(file, s1, crc1);

            // Must finish the ZipOutputStream.
            s1.Finish();

            // Close the stream
            s1.Close();
        }

        void WriteFlatZipEntry(String filename, ZipOutputStream s1, Crc32 crc1)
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
            crc1.Reset();

            // Update the CRC.
            crc1.Update(ubuffer);

            // Set the CRC as calculated.
            entry.Crc = crc1.Value;

            // Put this zip entry into the stream.
            s1.PutNextEntry(entry);

            // Write the new entry to the stream.
            s1.Write(ubuffer, 0, ubuffer.Length);
        }
    }
}
