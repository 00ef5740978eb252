/*
 * Adds or removes a set of .NET component assemblies in the Visual Studio toolbox by driving the
 * IDE through COM automation, and on install also appends include and library folders to the VC++
 * Directories of each platform. Main picks install or uninstall, and AddIDLtoVisualStudio
 * registers a COM message filter, starts an IDE instance, runs RemoveFromToolbox or else
 * AddToToolbox followed by UpdateVCDirectories, then quits the IDE and revokes the filter. The
 * component paths come from AssemblyFolders registry keys found through FindFrameworkRegistryKey,
 * and the install root and per-platform library subfolders come from a second registry key. Most
 * failures are logged or swallowed, so a missing piece skips its step without stopping the rest.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.IO;

using Microsoft.Win32;

using EnvDTE;
using EnvDTE80;

using System.Resources;
using System.Runtime.InteropServices.ComTypes;

namespace UpdateVisualStudio
{
    /// <summary>
    /// Static helper class holding the program entry point and all the registry, file and IDE
    /// automation steps; it keeps no state between calls, and each step receives the DTE object or
    /// the paths it needs.
    /// </summary>
    class VisualStudioManipulation
    {
        /// <summary>
        /// Version-specific COM ProgIDs; both the IDE and the VC project engine are created from
        /// them, and if either is not registered its step is skipped.
        /// </summary>
        const string VSProgID = "VisualStudio.DTE.8.0";
        const string VCProgID = "VisualStudio.VCProjectEngine.8.0";

        /// <summary>
        /// Chooses which registry key FindFrameworkRegistryKey looks up: CF selects the
        /// .netcompactframework key, FF the .NETFramework key; it also decides how
        /// addFileNamesFromFolder builds each path.
        /// </summary>
        enum DotNetFrameworkTypes
        {
            CF,
            FF,
        }

        /// <summary>
        /// STAThread matters here: COM message filters work only on a single-threaded apartment
        /// thread, so without it the filter registered in AddIDLtoVisualStudio would have no
        /// effect.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                Console.WriteLine("{0} v{1}.{2}.{3} - Add IDL components to Visual Studio.", assembly.GetName().Name,
                                                                                 assembly.GetName().Version.Major,
                                                                                 assembly.GetName().Version.Minor,
                                                                                 assembly.GetName().Version.Build);
                Console.WriteLine("Copyright 2006 - 2012 Intermec Technologies Corporation. All rights reserved.");
                bool bInstall = true;
                // Only the first argument is checked, case-insensitively; "/UNINSTALL" also
                // uninstalls, while no argument or any other text installs.
                if (args.Length > 0)
                {
                    if (0 == String.Compare(args[0], "/uninstall", true))
                    {
                        bInstall = false;
                    }
                }

                AddIDLtoVisualStudio(bInstall);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Operation failed for the following reason: {0}", ex.Message);

            }

            // Collecting and waiting for finalizers before exit releases any COM wrappers still
            // held, such as toolbox and project objects that were never released explicitly.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Every automation call has to run between Register and Revoke so that calls the busy IDE
        /// rejects are retried by MessageFilter; Revoke is reached even when an exception is
        /// caught, because the catch only logs.
        /// </summary>
        private static void AddIDLtoVisualStudio(bool bInstall)
        {
            MessageFilter.Register();

            try
            {
                EnvDTE.DTE dte = GetDTEInstance();

                if (dte != null)
                {
                    // Uninstall only deletes the toolbox tab and leaves the VC++ Directories
                    // entries added by an earlier install in place.
                    if (bInstall == false)
                    {
                        RemoveFromToolbox(dte);
                    }
                    else
                    {
                        AddToToolbox(dte);
                        UpdateVCDirectories(dte);
                    }

                    // Quit closes the IDE instance this program started, and ReleaseComObject
                    // drops the wrapper's reference right away instead of waiting for the garbage
                    // collector.
                    dte.Quit();
                    Marshal.ReleaseComObject(dte);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Operation failed for the following reason: {0}", ex.Message);
            }

            MessageFilter.Revoke();
        }

        /// <summary>
        /// Returns null when the ProgID is not registered or when both creation attempts throw;
        /// callers treat null as "nothing to do".
        /// </summary>
        private static EnvDTE.DTE GetDTEInstance()
        {
            EnvDTE.DTE dte = null;

            Console.WriteLine("Opening VS Instance");
            Type t = Type.GetTypeFromProgID(VSProgID);
            if (t == null)//Nothing detected here!!!
            {
                Console.WriteLine(VSProgID + " not detected.");
                return null;
            }
            try
            {
                // The second argument of CreateInstance allows a non-public default constructor;
                // the first failure is silently ignored so that the retry below can run.
                dte = (EnvDTE.DTE)Activator.CreateInstance(t, true);
            }
            catch
            {
                dte = null;
            }

            if (dte == null)//VS2003 always crashes 1st time see if VS2005 loads on the 2nd try
            {
                try
                {
                    dte = (EnvDTE.DTE)Activator.CreateInstance(t, true);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Failed to open VS instance!!!" + ex.Message);
                    dte = null;
                }
            }
            return dte;
        }

        /// <summary>
        /// The toolbox is changed while a throwaway solution and project are open, and the cleanup
        /// at the end closes that solution and deletes its files whether the update succeeded or
        /// not.
        /// </summary>
        private static void AddToToolbox(EnvDTE.DTE dte)
        {
            Solution2 sln = null;
            string tempFile = null;
            string tempDir = null;

            try
            {
                Console.WriteLine("Adding IDL components to Visual Studio Toolbox.");

                EnvDTE.ToolBoxTab tbt = null;
                // Tab name used both to find and delete an old tab and to create the new one;
                // RemoveFromToolbox uses the same literal, so the two must stay equal.
                string tbarName = "Intermec";
                List<string> ListOfControls = new List<string>();
                getListOfFiles(ListOfControls);

                Console.WriteLine("Creating temporary project");

                // GetTempFileName creates an empty file with a unique name, and its name without
                // extension gives a folder name that should not clash, e.g. C:\Temp\tmp1A2.tmp
                // gives C:\Temp\tmp1A2.
                tempFile = Path.GetTempFileName();
                tempDir = string.Format("{0}{1}", Path.GetTempPath(), Path.GetFileNameWithoutExtension(tempFile));
                sln = (Solution2)dte.Solution;
                // Creates the solution in tempDir; the project from the C# Windows Application
                // template is added to the same folder under the name looked up in the loop below.
                sln.Create(tempDir, "dummysln");
                string strSmartDeviceProjectTemplate = sln.GetProjectTemplate("WindowsApplication.zip", "CSharp");
                sln.AddFromTemplate(strSmartDeviceProjectTemplate, tempDir, "dummyproj", false);

                Project project = null;

                // Setup Intermec Toolbox entry to open/close in Host process (devenv.exe)
                // This is needed because some intermec controls must do interprocess derivation
                // and will crash Visual Studio if run in Host process ConnectMgr.exe.
                try
                {
                    // If no project is named "dummyproj", project stays null and the next line
                    // throws; the empty catch then just skips the hosting-process setting.
                    foreach (EnvDTE.Project proj in dte.Solution.Projects)
                    {
                        if (proj.Name == "dummyproj")
                        {
                            project = proj;
                        }
                    }

                    EnvDTE.Configuration config = project.ConfigurationManager.ActiveConfiguration;
                    EnvDTE.Property prop = config.Properties.Item("UseVSHostingProcess");
                    prop.Value = false;
                }
                catch
                { }

                Console.WriteLine("Finding toolbox window");
                EnvDTE.Window window = dte.Windows.Item(EnvDTE.Constants.vsWindowKindToolbox);
                EnvDTE.ToolBox tb = (EnvDTE.ToolBox)window.Object;


                try
                {
                    // Delete Intermec Toolbox entries if the toolbox already exists
                    Console.WriteLine("Removing old Intermec Toolbox entries");
                    // Item throws when the tab does not exist; the empty catch makes a first
                    // install, with no old tab, carry on.
                    tbt = tb.ToolBoxTabs.Item(tbarName);
                    tbt.Activate();
                    tbt.Delete();

                    tbt = null;
                }
                catch
                { }

                // When no component files were found, no tab is created, so a re-run that finds
                // nothing leaves the toolbox without the tab at all.
                if (ListOfControls.Count > 0)
                {
                    // add controls to toolbox!
                    try
                    {
                        tbt = tb.ToolBoxTabs.Add(tbarName);
                        Console.WriteLine("Added Tab " + tbarName);
                        tbt.Activate();

                        foreach (string filepath in ListOfControls)
                        {
                            try
                            {
                                // Each file is added as a .NET component file, so the IDE loads
                                // the assembly and adds the components it contains; one failing
                                // file is logged and the rest still get added.
                                tbt.ToolBoxItems.Add("MyUserControl", filepath, vsToolBoxItemFormat.vsToolBoxItemFormatDotNETComponent);
                                Console.WriteLine("Added " + filepath);
                            }
                            catch
                            {
                                Console.WriteLine("Failed to add " + filepath);
                            }
                        }
                    }
                    catch
                    {
                        Console.WriteLine("Failed to find or create " + tbarName);
                        // Rethrowing reaches the outer catch. That catch only logs, and the
                        // solution is still closed and the temporary file and folder deleted below.
                        throw;
                    }
                }
                Console.WriteLine("Control Installed!!!");
            }
            catch (Exception ex)
            {
                Console.WriteLine("Failed to update Toolbox!!!" + ex.Message);
            }

            // Closed on every path, so the IDE never keeps a solution whose folder is deleted.
            if (sln != null)
            {
                try
                {
                    sln.Close(false);
                }
                catch
                { }
            }
            if (tempFile != null)
            {
                try
                {
                    File.Delete(tempFile);
                }
                catch
                { }
            }
            if (tempDir != null)
            {
                try
                {
                    Directory.Delete(tempDir, true);
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Deleting the tab is the whole uninstall; a missing tab is ignored, and "Control
        /// Uninstalled!!!" is printed even when the toolbox window could not be found.
        /// </summary>
        private static void RemoveFromToolbox(EnvDTE.DTE dte)
        {
            try
            {
                Console.WriteLine("Finding toolbox window");
                EnvDTE.Window window = dte.Windows.Item(EnvDTE.Constants.vsWindowKindToolbox);
                EnvDTE.ToolBox tb = (EnvDTE.ToolBox)window.Object;


                try
                {
                    // Delete Intermec Toolbox entries if the toolbox already exists
                    Console.WriteLine("Removing Intermec Toolbox entries");
                    EnvDTE.ToolBoxTab tbt = tb.ToolBoxTabs.Item("Intermec");
                    tbt.Activate();
                    tbt.Delete();
                }
                catch
                { }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Failed to remove Toolbox entries!!!" + ex.Message);
            }
            Console.WriteLine("Control Uninstalled!!!");
        }

        /// <summary>
        /// Seeds each platform's include and library lists from the IDE's stored VCDirectories
        /// values, then appends the install's Include folder and a per-platform Lib folder when
        /// they are not already there, and commits only the platforms that changed.
        /// </summary>
        private static void UpdateVCDirectories(EnvDTE.DTE dte)
        {
            try
            {
                string InstallRootPath = GetInstallRootPath();
                // With no install root in the registry there is nothing to add, so the VC project
                // engine is never created.
                if (InstallRootPath == null)
                {
                    return;
                }

                Microsoft.VisualStudio.VCProjectEngine.VCProjectEngine vcProjEngine = null;
                Type t = Type.GetTypeFromProgID(VCProgID, false);
                if (t == null)
                {
                    Console.WriteLine("Visual C++ feature not detected, skipping VC++ Directories update.");
                    return;
                }

                Console.WriteLine("Adding IDL paths to Visual Studio VC++ Directories.");

                vcProjEngine = (Microsoft.VisualStudio.VCProjectEngine.VCProjectEngine)Activator.CreateInstance(t, true);

                EnvDTE.Properties props = dte.get_Properties("Projects", "VCDirectories");
                string qualifiedIncludePath = props.Item("IncludeDirectories").Value.ToString();
                string[] includePaths;
                string qualifiedLibPath = props.Item("LibraryDirectories").Value.ToString();
                string[] libPaths;

                // The stored values alternate platform name and path list separated by '|', e.g.
                // "Pocket PC|C:\a;C:\b|Smartphone|C:\c", so even indexes are names and odd indexes
                // their paths.
                includePaths = qualifiedIncludePath.Split('|');
                libPaths = qualifiedLibPath.Split('|');

                Microsoft.VisualStudio.VCProjectEngine.IVCCollection platforms =
                                     (Microsoft.VisualStudio.VCProjectEngine.IVCCollection)vcProjEngine.Platforms;

                foreach (Microsoft.VisualStudio.VCProjectEngine.VCPlatform p in platforms)
                {
                    // A platform with no entry in the PlatformSDKs registry key gets null here and
                    // is left unchanged.
                    string devLibDir = GetDataPathForPlatform(p.Name);
                    if (devLibDir == null)
                    {
                        continue;
                    }

                    // Get existing entries in format (name, path, name, path...)
                    for (int i = 0; i < includePaths.Length; i += 2)
                    {
                        // Platform names are matched case-insensitively; with the example above,
                        // platform "Pocket PC" gets its IncludeDirectories set to "C:\a;C:\b"
                        // before the check below runs.
                        if (0 == String.Compare(includePaths[i], p.Name, true))
                        {
                            p.IncludeDirectories = includePaths[i + 1];
                            break;
                        }
                    }
                    for (int i = 0; i < libPaths.Length; i += 2)
                    {
                        if (0 == String.Compare(libPaths[i], p.Name, true))
                        {
                            p.LibraryDirectories = libPaths[i + 1];
                            break;
                        }
                    }

                    // Add IDL entries if not present
                    string IDLInc = InstallRootPath + @"\Developer Library\Include";
                    string IDLLib = InstallRootPath + @"\Developer Library\Lib\" + devLibDir;
                    bool bUpdatedPath = false;

                    // The containment test ignores case and matches substrings, so an existing
                    // longer path that contains IDLInc also counts as present and nothing is
                    // appended.
                    if (!p.IncludeDirectories.ToLower().Contains(IDLInc.ToLower()))
                    {
                        // Appends with a ';' separator, e.g. "C:\a;C:\b" becomes
                        // "C:\a;C:\b;<root>\Developer Library\Include".
                        p.IncludeDirectories = p.IncludeDirectories + ";" + IDLInc;
                        bUpdatedPath = true;
                    }
                    if (!p.LibraryDirectories.ToLower().Contains(IDLLib.ToLower()))
                    {
                        p.LibraryDirectories = p.LibraryDirectories + ";" + IDLLib;
                        bUpdatedPath = true;
                    }

                    // CommitChanges runs only when something was appended, so platforms that
                    // already have both paths are not rewritten.
                    if (bUpdatedPath)
                    {
                        p.CommitChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns the registry path as a string rather than an open key, preferring the
        /// Wow6432Node location when it exists; returns null when neither key exists, and the key
        /// opened for the check is closed before returning.
        /// </summary>
        private static string FindFrameworkRegistryKey(DotNetFrameworkTypes type)
        {
            RegistryKey localMachineKey = Registry.LocalMachine;
            RegistryKey subKey = null;

            string retPath = null;
            string regPath = null;
            string regPathWow64 = null;

            switch (type)
            {
                case DotNetFrameworkTypes.CF: // CF
                    regPath = @"SOFTWARE\Microsoft\.netcompactframework";
                    regPathWow64 = @"SOFTWARE\Wow6432Node\Microsoft\.netcompactframework";
                    break;
                case DotNetFrameworkTypes.FF: // FF
                    regPath = @"SOFTWARE\Microsoft\.NETFramework";
                    regPathWow64 = @"SOFTWARE\Wow6432Node\Microsoft\.NETFramework";
                    break;
            }

            subKey = localMachineKey.OpenSubKey(regPathWow64);
            if (subKey == null)
            {
                subKey = localMachineKey.OpenSubKey(regPath);
                if (subKey != null)
                    retPath = regPath;
            }
            else
            {
                retPath = regPathWow64;
            }

            if (subKey != null)
            {
                subKey.Close();
            }
            return retPath;
        }

        /// <summary>
        /// Fills ThePaths with component files from each registered folder; each registry read is
        /// wrapped on its own, so a missing key (OpenSubKey returns null and GetValue throws) only
        /// leaves that one path null.
        /// </summary>
        private static void getListOfFiles(List<string> ThePaths)
        {

            object APathCF1 = null;
            object APathCF2 = null;
            object APathCF35 = null;
            object APathFF = null;
            object APathFF_30 = null;
            object APathFF_35 = null;

            string RegistryPathCF = FindFrameworkRegistryKey(DotNetFrameworkTypes.CF);
            string RegistryPathFF = FindFrameworkRegistryKey(DotNetFrameworkTypes.FF);

            RegistryKey localMachineKey = Registry.LocalMachine;
            try
            {
                RegistryKey subkeyOfWinCE = localMachineKey.OpenSubKey(RegistryPathCF
                                                         + @"\V1.0.5000.0\pocketpc\assemblyfoldersex\IDL");
                // The empty name reads the key's default value, which holds the folder path.
                APathCF1 = subkeyOfWinCE.GetValue("");
                subkeyOfWinCE.Close();
            }
            catch
            {
                APathCF1 = null;
            }
            try
            {
                RegistryKey subkeyOfWinCE2 = localMachineKey.OpenSubKey(RegistryPathCF
                                                         + @"\v2.0.0.0\pocketpc\assemblyfoldersex\IDL");
                APathCF2 = subkeyOfWinCE2.GetValue("");
                subkeyOfWinCE2.Close();
            }
            catch
            {
                APathCF2 = null;
            }
            try
            {
                RegistryKey subkeyOfWinCE35 = localMachineKey.OpenSubKey(RegistryPathCF
                                                         + @"\v3.5.0.0\pocketpc\assemblyfoldersex\IDL");
                APathCF35 = subkeyOfWinCE35.GetValue("");
                subkeyOfWinCE35.Close();
            }
            catch
            {
                APathCF35 = null;
            }
            try
            {
                RegistryKey subkeyOfFullFramework = localMachineKey.OpenSubKey(RegistryPathFF
                                                         + @"\AssemblyFolders\IDL");

                APathFF = subkeyOfFullFramework.GetValue("");
                subkeyOfFullFramework.Close();
            }
            catch
            {
                APathFF = null;
            }

            try
            {
                RegistryKey subkeyOfFullFramework = localMachineKey.OpenSubKey(RegistryPathFF
                                                         + @"\AssemblyFolders\IDL 3.0");

                APathFF_30 = subkeyOfFullFramework.GetValue("");
                subkeyOfFullFramework.Close();
            }
            catch
            {
                APathFF_30 = null;
            }
            try
            {
                RegistryKey subkeyOfFullFramework = localMachineKey.OpenSubKey(RegistryPathFF
                                                         + @"\AssemblyFolders\IDL 3.5");

                APathFF_35 = subkeyOfFullFramework.GetValue("");
                subkeyOfFullFramework.Close();
            }
            catch
            {
                APathFF_35 = null;
            }
            if (localMachineKey != null)
                localMachineKey.Close();

            // These checks only print a warning; the empty list then makes AddToToolbox skip
            // creating the tab.
            if (APathCF1 == null && APathCF2 == null && APathCF35 == null)
            {
                Console.WriteLine("No CF registry paths found!!!");
            }
            if (APathFF == null && APathFF_30 == null && APathFF_35 == null)
            {
                Console.WriteLine("No FF registry paths found!!!");
            }

            Console.WriteLine("Finding components to Add");

            // Add the paths if the entries are not null.
            if (APathCF1 != null)
            {
                // The folder name is appended directly, so this relies on the registry value
                // ending in a backslash; for compact framework folders the components are read
                // from the DesignerMetadata subfolder.
                addFileNamesFromFolder(ThePaths, APathCF1.ToString() + @"DesignerMetadata", DotNetFrameworkTypes.CF);
            }
            if (APathCF2 != null)
            {
                addFileNamesFromFolder(ThePaths, APathCF2.ToString() + @"DesignerMetadata", DotNetFrameworkTypes.CF);
            }
            if (APathFF != null)
            {
                addFileNamesFromFolder(ThePaths, APathFF.ToString(), DotNetFrameworkTypes.FF);
            }
            if (APathFF_30 != null)
            {
                addFileNamesFromFolder(ThePaths, APathFF_30.ToString(), DotNetFrameworkTypes.FF);
            }
            if (APathFF_35 != null)
            {
                addFileNamesFromFolder(ThePaths, APathFF_35.ToString(), DotNetFrameworkTypes.FF);
            }
        }

        /// <summary>
        /// Adds every file in RootPath whose lower-cased name starts with "intermec." and does not
        /// contain "windowsce"; subfolders are not searched, and any error, such as a missing
        /// folder, ends the scan with whatever was added so far.
        /// </summary>
        private static void addFileNamesFromFolder(List<string> ThePaths, string RootPath, DotNetFrameworkTypes frameworkType)
        {
            try
            {
                string[] metadataMarkers = { @"designermetadata\", @".pocketpc.asmmeta" };
                string temp;
                DirectoryInfo DirInfo = new DirectoryInfo(RootPath);
                FileInfo[] Files = DirInfo.GetFiles();
                foreach (FileInfo f in Files)
                {
                    // Names and paths are lower-cased, so the list holds lower-case paths and the
                    // prefix and marker tests ignore case.
                    string name = f.Name.ToLower();
                    if (name.StartsWith("intermec.") && !name.Contains("windowsce")) // Intermec.dll files 
                    {
                        string fullname = f.FullName.ToLower();
                        if (frameworkType == DotNetFrameworkTypes.CF)
                        {
                            // Splitting on both markers removes them from the path, e.g.
                            // ...\x\designermetadata\<prefix>ctl.pocketpc.asmmeta.dll splits into
                            // "...\x\", "<prefix>ctl" and ".dll", which join to
                            // ...\x\<prefix>ctl.dll in the parent folder.
                            string[] pathParts = fullname.Split(metadataMarkers, StringSplitOptions.None);
                            temp = pathParts[0] + pathParts[1] + pathParts[2];
                        }
                        else
                        {
                            temp = fullname;
                        }
                        ThePaths.Add(temp);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the InstallDir value, or null when neither key exists or the value is missing,
        /// because a null key or value throws and the catch turns that into null.
        /// </summary>
        private static string GetInstallRootPath()
        {
            string p;
            try
            {
                RegistryKey InstallKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Intermec\IDL");
                if (InstallKey == null)
                {
                    InstallKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Intermec\IDL");
                }
                p = InstallKey.GetValue("InstallDir").ToString();
                InstallKey.Close();
            }
            catch
            {
                p = null;
            }
            return p;
        }

        /// <summary>
        /// Maps a VC platform name to the library subfolder for it, e.g. "Pocket PC 2003 (ARMV4)"
        /// is cut at '(' and upper-cased to "POCKET PC 2003", which is the value name read from the
        /// PlatformSDKs key.
        /// </summary>
        private static string GetDataPathForPlatform(string platformName)
        {
            string p;
            try
            {
                RegistryKey InstallKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Intermec\IDL\PlatformSDKs");
                if (InstallKey == null)
                {
                    InstallKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Intermec\IDL\PlatformSDKs");
                }
                string[] s = platformName.Split('(');

                string setName = s[0].ToUpper().Trim();
                // Trailing backslashes are removed because UpdateVCDirectories appends this value
                // right after "Lib\", e.g. "ARMV4\" becomes "ARMV4".
                p = InstallKey.GetValue(setName).ToString().TrimEnd('\\');
                InstallKey.Close();
            }
            catch
            {
                p = null;
            }
            return p;
        }
    }

    /// <summary>
    /// COM message filter for the calling thread: while the out-of-process IDE is busy it rejects
    /// automation calls, and this filter makes COM retry them instead of passing the failure to the
    /// caller as an exception.
    /// </summary>
    public class MessageFilter : IOleMessageFilter
    {
        [DllImport("ole32.dll", PreserveSig = true, EntryPoint = "CoRegisterMessageFilter")]
        static extern int CoRegisterMessageFilter(IOleMessageFilter newFilter, out IOleMessageFilter oldFilter);

        /// <summary>
        /// Replaces the thread's current filter with a new instance; the previous filter returned
        /// in oldFilter is not kept, so Revoke installs no filter rather than restoring it.
        /// </summary>
        public static void Register()
        {
            IOleMessageFilter newFilter = new MessageFilter();
            IOleMessageFilter oldFilter;
            // The HRESULT is ignored, so a failed registration shows up only as rejected calls
            // later.
            CoRegisterMessageFilter(newFilter, out oldFilter);
        }

        public static void Revoke()
        {
            IOleMessageFilter oldFilter;
            CoRegisterMessageFilter(null, out oldFilter);
        }

        #region IOleMessageFilter Members

        /// <summary>
        /// Accepts every incoming call; this program serves no COM calls of its own.
        /// </summary>
        public int HandleInComingCall(int dwCallType, IntPtr hTaskCaller, int dwTickCount, IntPtr lpInterfaceInfo)
        {
            return 0/*SERVERCALL_ISHANDLED*/;
        }

        public int RetryRejectedCall(IntPtr hTaskCallee, int dwTickCount, int dwRejectType)
        {
            // For a "retry later" rejection it asks COM to retry after 2000 milliseconds, and
            // keeps doing so for as long as the IDE stays busy; any other rejection returns -1,
            // which cancels the call so it fails in the caller.
            if (dwRejectType == 2/*SERVERCALL_RETRYLATER*/)
            {
                return 2000;
            }

            return -1;
        }

        public int MessagePending(IntPtr hTaskCallee, int dwTickCount, int dwPendingType)
        {
            // Tells COM to keep waiting for the reply without dispatching pending window messages
            // meanwhile.
            return 2/*PENDINGMSG_WAITNOPROCESS*/;
        }

        #endregion
    }

    /// <summary>
    /// COM declaration of the standard OLE message filter interface, matched by its IID;
    /// PreserveSig passes each int return value to COM as it is instead of turning it into an
    /// HRESULT or an exception.
    /// </summary>
    [ComImport()]
    [Guid("00000016-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IOleMessageFilter
    {
        [PreserveSig]
        int HandleInComingCall(int dwCallType, IntPtr hTaskCaller, int dwTickCount, IntPtr lpInterfaceInfo);

        [PreserveSig]
        int RetryRejectedCall(IntPtr hTaskCallee, int dwTickCount, int dwRejectType);

        [PreserveSig]
        int MessagePending(IntPtr hTaskCallee, int dwTickCount, int dwPendingType);
    }
}
