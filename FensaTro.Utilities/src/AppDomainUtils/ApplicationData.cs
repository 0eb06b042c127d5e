/*
 * Builds paths under the user's roaming application-data folder, and in one method the local one.
 * It creates missing folder levels one at a time and handles a file that already exists according
 * to FileExistsAction. Those paths are then used to save, load, copy, rename and delete
 * XML-serialized objects. Folder names come from resource strings passed through
 * ConfigAppDomain.GetValue, so the GetFileName overloads, the serializer helpers and DeleteFile,
 * RenameFile and CopyFile2IsolatedStorage all resolve into the same product and subproduct folder.
 * The bool overloads map true to Delete and false to None, and the last methods add, replace and
 * remove named library paths in a Revit application.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using FPath = System.IO.Path;

namespace FensaTro.Utilities.AppDomainUtils
{
    public class ApplicationData
    {
        /// <summary>
        /// Chooses what the path resolvers do when the target file already exists. None returns the
        /// existing path untouched and Delete removes the file. DeleteOrAddIndex tries to delete it
        /// and, on any exception, picks the first free name with a number before the extension.
        /// AddIndex goes straight to that numbered name. GetFileNameInUserLocal honours only
        /// Delete.
        /// </summary>
        public enum FileExistsAction
        {
			None,
            Delete,
            DeleteOrAddIndex,
            AddIndex
        }

        /// <summary>
        /// Maps true to FileExistsAction.Delete and false to None, so a caller of this overload can
        /// only delete or keep an existing file, never get an indexed name.
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            return GetFileName(FileName, DeleteIfExist == true ? FileExistsAction.Delete : FileExistsAction.None);
        }


        /// <summary>
        /// Uses the same true/false mapping as GetFileName, but goes into the tools-folder
        /// overload, which uses the product folder without the subproduct folder.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            return GetFileNameInToolsFolder(FileName, DeleteIfExist == true ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Returns ApplicationData\product\subproduct without creating anything. Unlike GetFileName
        /// it does not consult the ...StaticFolder key, so the two can give different folders when
        /// IsWoodFramingCltOrSmartDocumentation() is true.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            string ApplicationDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string ApplicationData_ProductF66 = Properties.Resources.ApplicationData_ProductF66;
            string ApplicationData_SubProductF66 = Properties.Resources.ApplicationData_SubProductF66;

            // Each folder name comes from ConfigAppDomain.GetValue for its key, with the matching
            // resource string given as the second argument.
            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductF66", ApplicationData_ProductF66);
            string subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductF66", ApplicationData_SubProductF66);

            // The _HACK key is looked up last, with the current subfolder as its second argument,
            // so whatever it returns becomes the subfolder used below.
            subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductF66_HACK", subProductFolder);

            string folder = FPath.Combine(productFolder, subProductFolder);

          
            // For example, a roaming folder R with product P and subproduct S gives R\P\S.
            return FPath.Combine(ApplicationDataFolder, folder);
        }

        /// <summary>
        /// GetFolderInApplicationDataAndToolFolder.
        /// </summary>
        /// <param name="folderName">folder name</param>
        /// <returns>return path</returns>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            // Appends folderName to the product\subproduct path and, unless createIfNotExist is
            // false, creates that folder when it is not already there.
            string result = GetApplicationDataAndToolFolder();
            result = System.IO.Path.Combine(result, folderName);
            if(createIfNotExist == true)
            {
                if(InputOutputUtilities.DirectoryExists(result) == false)
                    InputOutputUtilities.CreateDirectory(result);
            }

            return result;
        }

        /// <summary>
        /// Builds ApplicationData\product\toolName, putting the caller's toolName where the
        /// parameterless overload puts the configured subproduct folder. The folder is created only
        /// when createIfNotExist is true, which is not the default.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            string ApplicationDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string ApplicationData_ProductF66 = Properties.Resources.ApplicationData_ProductF66;

            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductF66", ApplicationData_ProductF66);
            string subProductFolder = toolName;

            string folder = System.IO.Path.Combine(productFolder, subProductFolder);

            string Folder2Return = System.IO.Path.Combine(ApplicationDataFolder, folder);

            if(createIfNotExist == true)
            {
                if(InputOutputUtilities.DirectoryExists(Folder2Return) == false)
                    InputOutputUtilities.CreateDirectory(Folder2Return);
            }

            return Folder2Return;
        }

        /// <summary>
        /// Joins the application-data root and the two given parts with no configuration lookup and
        /// no folder creation.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            return System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), t4rName, toolWithVersionName);
        }

        /// <summary>
        /// Returns the product-level folder only, ApplicationData\product, without creating it.
        /// </summary>
        public static string GetApplicationData()
        {
            string ApplicationDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string ApplicationData_ProductF66 = Properties.Resources.ApplicationData_ProductF66;

            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductF66", ApplicationData_ProductF66);

            return FPath.Combine(ApplicationDataFolder, productFolder);
        }

        /// <summary>
        /// Resolves a file name under ApplicationData\product\subproduct, creates every missing
        /// folder level and then applies fileExistsAction to any file already there. FileName may
        /// carry subfolders, and these become part of the created folder. Every bool-based helper
        /// in this class (SerializeXml, DeserializeXml, DeleteFile, RenameFile,
        /// CopyFile2IsolatedStorage, GetFilePath) resolves through this overload. Its folder
        /// creation therefore happens even when the caller only reads.
        /// </summary>
        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {
            // The name passes through StringUtils.PrepareFileName before it is combined with any
            // folder, so the numbered names built below start from the prepared name.
            FileName = StringUtils.PrepareFileName(FileName);

            string ApplicationDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            string ApplicationData_ProductF66 = Properties.Resources.ApplicationData_ProductF66;
            string ApplicationData_SubProductF66 = Properties.Resources.ApplicationData_SubProductF66;

            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductF66", ApplicationData_ProductF66);
            string subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductF66", ApplicationData_SubProductF66);

            // When ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation() is true, the subfolder
            // is read from the ...StaticFolder key instead, still with the resource subproduct
            // string as the second argument.
            if(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductF66StaticFolder", ApplicationData_SubProductF66);
            }

            subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductF66_HACK", subProductFolder);

            string folder = FPath.Combine(productFolder, subProductFolder);


            

            // Combining and then splitting moves any folders inside FileName onto the folder side.
            // For example, a prepared name sub\a.xml under P\S gives fileName a.xml and folder
            // P\S\sub.
            string file = FPath.Combine(folder, FileName);
            string fileName = FPath.GetFileName(file);
            folder = FPath.GetDirectoryName(file);

            // Up to here folder is relative; only now is the application-data root put in front of
            // it.
            string folder2Return = FPath.Combine(ApplicationDataFolder, folder);

            if (!Directory.Exists(folder2Return))
            {
                // Splits the relative folder on backslashes and, starting at the application-data
                // root, creates each level that is missing. P\S\sub checks and creates R\P, then
                // R\P\S, then R\P\S\sub in that order.
                string[] strFolders = folder.Split('\\');
                string folderA = ApplicationDataFolder;
                foreach (string fol in strFolders)
                {
                    folderA = FPath.Combine(folderA, fol);

                    if (!Directory.Exists(folderA))
                    {
                        Directory.CreateDirectory(folderA);
                    }
                }
            }

            // The folder and name are joined with a literal backslash, so the returned path uses
            // Windows separators.
            string Filename2Return = folder2Return + "\\" + fileName;
            if (File.Exists(Filename2Return))
            {
                switch (fileExistsAction)
                {
                    // The existing file is removed and the same path is returned for the caller to
                    // write.
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(Filename2Return);
                        break;
                    // A failing File.Delete is not rethrown: any exception switches to a numbered
                    // name, so the caller gets a free path that may differ from the requested
                    // name.
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(Filename2Return);
                        }
                        catch (Exception)
                        {
                            // Counting starts at 1 and the number goes before the extension. For
                            // a.xml with a1.xml already present, the loop tries a1.xml, then
                            // a2.xml, and returns a2.xml.
                            int i = 1;
                            do
                            {
                                string f = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                Filename2Return = Path.Combine(folder2Return, f);
                                i++;
                            } while (File.Exists(Filename2Return));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        // Uses the same numbering as above without first trying a delete, so an
                        // existing file is left as it is.
                        int j = 1;
                        do
                        {
                            string f = Path.GetFileNameWithoutExtension(FileName) + j.ToString() + Path.GetExtension(FileName);
                            Filename2Return = Path.Combine(folder2Return, f);
                            j++;
                        } while (File.Exists(Filename2Return));
                        break;
                }
            }

            return Filename2Return;
        }


        /// <summary>
        /// Resolves Folder\FileName under the local, non-roaming application-data folder, and
        /// FileName is used as given without PrepareFileName. Unlike the other resolvers, only
        /// FileExistsAction.Delete has an effect; every other action returns the existing path
        /// unchanged.
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {
            string ApplicationDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);

            string folder = FPath.Combine(ApplicationDataFolder, Folder);


            if (!Directory.Exists(folder))
            {
                // Splits Folder on backslashes and creates each missing level under the local
                // root, so A\B creates ...\A and then ...\A\B.
                string[] strFolders = Folder.Split('\\');
                string folderA = ApplicationDataFolder;
                for (int i = 0; i < strFolders.Length; i++)
                {
                    folderA = folderA + "\\" + strFolders[i];

                    if (!Directory.Exists(folderA))
                    {
                        Directory.CreateDirectory(folderA);
                    }
                }
            }

            string Filename2Return = FPath.Combine(folder, FileName);
            if (File.Exists(Filename2Return))
            {
                if (fileExistsAction == FileExistsAction.Delete)
                    InputOutputUtilities.DeleteFile(Filename2Return);
            }

            return Filename2Return;
        }

        /// <summary>
        /// Resolves FileName under a caller-given Folder, with no application-data root and no
        /// PrepareFileName step. Numbered names keep FileName's subfolders, so sub\a.xml becomes
        /// Folder\sub\a1.xml.
        /// </summary>
        public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
        {
            string folder = Folder;

            // Folder and the subfolders in FileName are created when the file's folder is missing.
            if (!Directory.Exists(FPath.Combine(folder, FPath.GetDirectoryName(FileName))))
            {
                Directory.CreateDirectory(folder);
                string[] strFolders = FileName.Split('\\');
                string folderA = Folder;
                // The loop stops one short of the end so the last segment, the file name itself,
                // is not created as a folder: sub\a.xml creates only Folder\sub.
                for (int i = 0; i < strFolders.Length - 1; i++)
                {
                    folderA = folderA + "\\" + strFolders[i];

                    if (!Directory.Exists(folderA))
                    {
                        Directory.CreateDirectory(folderA);
                    }
                }
            }


            // This path is joined with a literal backslash, while the numbered branches below use
            // Path.Combine.
            string Filename2Return = folder + "\\" + FileName;
            if (File.Exists(Filename2Return))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(Filename2Return);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(Filename2Return);
                        }
                        catch (Exception)
                        {
                            // The numbering works as in GetFileName, and the search stops at the
                            // first numbered name that does not exist.
                            int i = 1;
                            do
                            {
                                string f = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                Filename2Return = Path.Combine(folder, Path.GetDirectoryName(FileName), f);
                                i++;
                            } while (File.Exists(Filename2Return));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        int j = 1;
                        do
                        {
                            string f = Path.GetFileNameWithoutExtension(FileName) + j.ToString() + Path.GetExtension(FileName);
                            Filename2Return = Path.Combine(folder, Path.GetDirectoryName(FileName), f);
                            j++;
                        } while (File.Exists(Filename2Return));
                        break;
                }
            }

            return Filename2Return;
        }

        /// <summary>
        /// Returns the configured product folder name only, not a full path.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            string ApplicationData_ProductF66 = Properties.Resources.ApplicationData_ProductF66;
            return ConfigAppDomain.GetValue("ApplicationData_ProductF66", ApplicationData_ProductF66);
        }

        /// <summary>
        /// Creates Folder\FolderName when it is missing and returns the combined path whether or
        /// not anything was created.
        /// </summary>
        public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
        {

            string folder = FPath.Combine(Folder, FolderName);
            if (!Directory.Exists(folder))
            {
                // Splits FolderName on backslashes and creates each missing level under Folder, so
                // A\B gives Folder\A and then Folder\A\B.
                string[] strFolders = FolderName.Split('\\');
                string folderA = Folder;
                for (int i = 0; i < strFolders.Length; i++)
                {
                    folderA = folderA + "\\" + strFolders[i];

                    if (!Directory.Exists(folderA))
                    {
                        Directory.CreateDirectory(folderA);
                    }
                }
            }

            return folder;
        }




        /// <summary>
        /// Resolves FileName directly under ApplicationData\product, skipping the subproduct folder
        /// and PrepareFileName. Only the product folder levels are created, not any folders named
        /// inside FileName.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
        {
            string ApplicationDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            string ApplicationData_ProductF66 = Properties.Resources.ApplicationData_ProductF66;

            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductF66", ApplicationData_ProductF66);

            string folder = FPath.Combine(ApplicationDataFolder, productFolder);

            if (!Directory.Exists(folder))
            {
                string[] strFolders = productFolder.Split('\\');
                string folderA = ApplicationDataFolder;
                for (int i = 0; i < strFolders.Length; i++)
                {
                    folderA = folderA + "\\" + strFolders[i];

                    if (!Directory.Exists(folderA))
                    {
                        Directory.CreateDirectory(folderA);
                    }
                }
            }


            // This path is joined with a literal backslash, while the numbered names below are
            // built with Path.Combine and include FileName's folder part.
            string Filename2Return = folder + "\\" + FileName;
            if (File.Exists(Filename2Return))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(Filename2Return);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(Filename2Return);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {
                                string f = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                Filename2Return = Path.Combine(folder, Path.GetDirectoryName(FileName), f);
                                i++;
                            } while (File.Exists(Filename2Return));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        int j = 1;
                        do
                        {
                            string f = Path.GetFileNameWithoutExtension(FileName) + j.ToString() + Path.GetExtension(FileName);
                            Filename2Return = Path.Combine(folder, Path.GetDirectoryName(FileName), f);
                            j++;
                        } while (File.Exists(Filename2Return));
                        break;
                }
            }

            return Filename2Return;
        }

        /// <summary>
        /// Resolves the name through GetFileName with delete on, so its folders exist and any
        /// previous file is gone before the serializer writes.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            string FullPath = GetFileName(sFileName, true);

            Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, FullPath);
        }

        /// <summary>
        /// Writes under ApplicationData\productFolder\subProductFolder exactly as given, bypassing
        /// configuration and PrepareFileName. The missing folder levels are created here because
        /// GetFullPath creates none.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            string folder = System.IO.Path.Combine(productFolder, subProductFolder);
            string ApplicationDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string folderPath = System.IO.Path.Combine(ApplicationDataFolder, folder);

            if (!Directory.Exists(folderPath))
            {
                string[] strFolders = folder.Split('\\');
                string folderA = ApplicationDataFolder;
                for (int i = 0; i < strFolders.Length; i++)
                {
                    folderA = folderA + "\\" + strFolders[i];

                    if (!Directory.Exists(folderA))
                    {
                        Directory.CreateDirectory(folderA);
                    }
                }
            }

            
            
            // Delete removes any previous file at that path before the serializer writes it.
            string FullPath = GetFullPath(folderPath, sFileName, FileExistsAction.Delete);

            Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, FullPath);
        }

        /// <summary>
        /// Resolving with DeleteIfExist set already removes an existing file and creates its
        /// folders; the resolved path is then passed to InputOutputUtilities.DeleteFile.
        /// </summary>
        public static void DeleteFile(string sFileName)
        {
            string FullPath = GetFileName(sFileName, true);
            InputOutputUtilities.DeleteFile(FullPath);
        }

        /// <summary>
        /// Returns null when the file is missing rather than throwing. Resolving the path through
        /// GetFileName still creates its folders.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            string FullPath = GetFileName(sFileName, false);

            if (File.Exists(FullPath))
            {

                return Utilities.SerializationUtils.Serializer.DeserializeXml(oSerializationClass, FullPath);
            }
            else
                return null;
        }

        /// <summary>
        /// Reads from ApplicationData\productFolder\subProductFolder with FileExistsAction.None, so
        /// nothing is deleted or created; returns null when the file is absent.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            string path = System.IO.Path.Combine(productFolder, subProductFolder);

            string FileName = GetFullPath(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData),
                path), sFileName, FileExistsAction.None);

            if (File.Exists(FileName))
            {
                return Utilities.SerializationUtils.Serializer.DeserializeXml(oSerializationClass, FileName);
            }
            return null;
        }

        /// <summary>
        /// Builds the same path that the matching DeserializeXml overload reads from, without
        /// checking that it exists.
        /// </summary>
        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            string path = System.IO.Path.Combine(productFolder, subProductFolder);

            return GetFullPath(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData),
                path), sFileName, FileExistsAction.None);
        }

        /// <summary>
        /// Joins folder and FileName and applies fileExistsAction but creates no folders; callers
        /// that write, such as SerializeXml, create the folder beforehand.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {
            string Filename2Return = folder + "\\" + FileName;
            if (File.Exists(Filename2Return))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(Filename2Return);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(Filename2Return);
                        }
                        catch (Exception)
                        {
                            // Numbered names keep FileName's own folder part, so sub\a.xml yields
                            // folder\sub\a1.xml, folder\sub\a2.xml and so on until one is free.
                            int i = 1;
                            do
                            {
                                string f = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                Filename2Return = Path.Combine(folder, Path.GetDirectoryName(FileName), f);
                                i++;
                            } while (File.Exists(Filename2Return));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        int j = 1;
                        do
                        {
                            string f = Path.GetFileNameWithoutExtension(FileName) + j.ToString() + Path.GetExtension(FileName);
                            Filename2Return = Path.Combine(folder, Path.GetDirectoryName(FileName), f);
                            j++;
                        } while (File.Exists(Filename2Return));
                        break;
                }
            }

            return Filename2Return;
        }

        /// <summary>
        /// Probes write access by creating, writing and then deleting a test file; any exception
        /// gives false. The folder is built from the resource strings directly, without
        /// ConfigAppDomain, so it can differ from the folder GetFileName uses.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string ApplicationDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string folder = FPath.Combine(FensaTro.Utilities.Properties.Resources.ApplicationData_ProductF66,
                FensaTro.Utilities.Properties.Resources.ApplicationData_SubProductF66);

            string folder2Return = FPath.Combine(ApplicationDataFolder, folder);

            // When the product\subproduct folder is missing, the else branch runs the probe in the
            // application-data root instead, so the result then describes the root.
            string filename2Return = folder2Return + "\\test_Permissions.txt";
            if (Directory.Exists(folder2Return))
            {
                try
                {
                    using (System.IO.FileStream fs =
                        new System.IO.FileStream(filename2Return, System.IO.FileMode.Create))
                    {
                        using (System.IO.TextWriter tw = new System.IO.StreamWriter(fs))
                        {
                            tw.WriteLine("some text");
                        }
                    }
                    // The test file is removed after a successful write so the probe leaves
                    // nothing behind; an exception from the delete also gives false.
                    File.Delete(filename2Return);
                }
                catch (System.UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                filename2Return = ApplicationDataFolder+ "\\test_Permissions.txt";

                try
                {
                    using (System.IO.FileStream fs =
                        new System.IO.FileStream(filename2Return, System.IO.FileMode.Create))
                    {
                        using (System.IO.TextWriter tw = new System.IO.StreamWriter(fs))
                        {
                            tw.WriteLine("sometext");
                        }
                    }
                    File.Delete(filename2Return);
                }
                catch (System.UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs the same probe inside a caller-given folder; a folder that does not exist is not
        /// probed, and the method returns true for it.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {

            string filename2Return = folder + "\\test_Permissions.txt";
            if (Directory.Exists(folder))
            {
                try
                {
                    using (System.IO.FileStream fs =
                        new System.IO.FileStream(filename2Return, System.IO.FileMode.Create))
                    {
                        using (System.IO.TextWriter tw = new System.IO.StreamWriter(fs))
                        {
                            tw.WriteLine("some text");
                        }
                    }
                    File.Delete(filename2Return);
                }
                catch (System.UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// With catchExceptions any exception, including one from path resolution, gives null, so a
        /// bad file and a missing one look the same to the caller; without it the exception is thrown.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            try
            {
                string FullPath = GetFileName(sFileName, false);

                if (File.Exists(FullPath))
                {
                    return Utilities.SerializationUtils.Serializer.DeserializeXml(oSerializationClass, FullPath);
                }
                else
                    return null;
            }
            catch (Exception) when (catchExceptions)
            {
            }

            return null;
        }

        /// <summary>
        /// Reads from an exact path with no folder resolution and returns null when the file is
        /// absent. useCanDeserializeToCheck is passed to the serializer together with a fixed
        /// false.
        /// </summary>
        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
        {
            if (File.Exists(fullPath))
            {
                return Utilities.SerializationUtils.Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
            }
            else
                return null;
        }

        /// <summary>
        /// Resolves with FileExistsAction.None, so the call only creates missing folders and never
        /// removes the file.
        /// </summary>
        public static string GetFilePath(string sFileName)
        {
            return GetFileName(sFileName, false);
        }

        /// <summary>
        /// Copies and then deletes rather than moving. The new path is resolved with delete on, so
        /// an existing target is removed first; File.Copy would otherwise throw on an existing
        /// destination. Any exception is swallowed: if the copy fails nothing changes, and if the
        /// delete fails both files remain.
        /// </summary>
        public static void RenameFile(string pathOld, string pathNew)
        {
            try
            {
                string FullPath = GetFileName(pathOld, false);
                string newFileName = GetFileName(pathNew, true);
                System.IO.File.Copy(FullPath, newFileName);
                System.IO.File.Delete(FullPath);
            }
            catch (Exception)
            {
            }
        }

        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Replaces the file's contents while keeping its creation and last-write times. The object
        /// is written to a temporary file and the original times are set on it. The temporary file
        /// is then copied over the target and removed.
        /// </summary>
        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {
            if (File.Exists(fullPath) == true)
            {
                try
                {
                    string temp = Utilities.FileUtils.FileNameUtils.GetFileTempName(fullPath);

                    DateTime lastWriteTime = Utilities.FileUtils.FileInfoUtils.GetLastWriteTime(fullPath);
                    DateTime creationTime = Utilities.FileUtils.FileInfoUtils.GetCreationTime(fullPath);

                    Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, temp);

                    Utilities.FileUtils.FileInfoUtils.SetCreationTime(temp, creationTime);
                    Utilities.FileUtils.FileInfoUtils.SetLastWriteTime(temp, lastWriteTime);

                    InputOutputUtilities.CopyFile(temp, fullPath);
                    InputOutputUtilities.DeleteFile(temp);
                }
                catch
                {
                    // Any failure in the temporary-file sequence falls back to a plain write to
                    // the target, so the content is saved but the times are not carried over.
                    Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, fullPath);
                }

            }
            else
            {
                // A file that does not exist yet has no times to keep, so it is written directly.
                Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, fullPath);
            }
        }

        /// <summary>
        /// Joins the application-data root with the two folders; nothing is created.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string path = System.IO.Path.Combine(productFolder, subProductFolder);

            return System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData),
                path);
        }

        /// <summary>
        /// Exceptions from File.Delete are swallowed, so a failed delete gives the caller no
        /// signal.
        /// </summary>
        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                File.Delete(fullPath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies a file into the GetFileName folder under destinationFileName, deleting an
        /// existing copy first. Returns the full destination path, or an empty string when the copy
        /// throws.
        /// </summary>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            string FullPath = GetFileName(destinationFileName, true);

            try
            {
                System.IO.File.Copy(sourceFullFileName, FullPath);
                return FullPath;
            }
            catch
            {

            }




            return string.Empty;
        }

        /// <summary>
        /// Adds or updates a Revit library path stored under the display name prefixed with "T4B ".
        /// Entries under the bare name and the T4B and T4R prefixed names are first cleared by
        /// RemoveFromLibraryPath, and then the paths are read again from the application.
        /// </summary>
        public static void SetLibraryPaths(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
            RemoveFromLibraryPath(application, displayName);
            IDictionary<string, string> paths;
            paths = application.ControlledApplication.GetLibraryPaths();


            displayName = "T4B " + displayName;

            // When the prefixed name is already present, nothing is written if the path matches.
            // Otherwise the entry is removed, re-added with the new path and the dictionary is
            // saved. The method returns straight after, so enumeration does not go on past the
            // change.
            foreach (KeyValuePair<string, string> path in paths)
            {
                if (path.Key.Equals(displayName))
                {
                    if (path.Value.Equals(libraryPath) == false)
                    {
                        paths.Remove(path);
                        paths.Add(displayName, libraryPath);

                        application.ControlledApplication.SetLibraryPaths(paths);
                    }

                    return;
                }
            }

            // When no entry has the prefixed name, the entry is added and the whole dictionary is
            // written back.
            paths.Add(displayName, libraryPath);
            application.ControlledApplication.SetLibraryPaths(paths);
            return;
        }

        public static void RemoveLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
        }


        /// <summary>
        /// Removes entries named displayName, "T4B " + displayName and "T4R " + displayName. The
        /// paths are written back only when at least one entry was removed, and any exception is
        /// swallowed without notice.
        /// </summary>
        public static void RemoveFromLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName)
        {
            try
            {
                IDictionary<string, string> paths;
                paths = application.ControlledApplication.GetLibraryPaths();

                string oldDisplayName = "T4B " + displayName;

                bool removed = false;

                if (paths.ContainsKey(displayName))
                {
                    paths.Remove(displayName);
                    removed = true;
                }

                if (paths.ContainsKey(oldDisplayName))
                {
                    paths.Remove(oldDisplayName);
                    removed = true;
                }

                oldDisplayName = "T4R " + displayName;

                if (paths.ContainsKey(oldDisplayName))
                {
                    paths.Remove(oldDisplayName);
                    removed = true;
                }

                if (removed == true)
                    application.ControlledApplication.SetLibraryPaths(paths);
            }
            catch { }
        }
    }
}
