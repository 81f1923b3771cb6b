/*
 * Resolves assemblies the runtime cannot find by serving them from deflate-compressed resources
 * embedded in the executing assembly. Attach hooks ResolveAssembly into the current AppDomain's
 * AssemblyResolve event a single time. Each request then checks, in order, a cache of names
 * already known to be missing, the assemblies already loaded in the domain, and the resource
 * tables filled by the static constructor. A matching resource is inflated into memory and loaded
 * as raw bytes, along with its symbol file when one is listed. All state is static and shared by
 * every resolve call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading;

namespace Costura
{
    [ExcludeFromCodeCoverage]
    [DebuggerStepThrough]
    internal static class AssemblyLoader
    {
        /// <summary>
        /// Holds requested full names that matched nothing, so later requests for them return null
        /// without scanning again. It is read and written only under nullCacheLock because resolve
        /// events can arrive on several threads.
        /// </summary>
        private static object nullCacheLock = new object();
        private static Dictionary<string, bool> nullCache = new Dictionary<string, bool>();

        /// <summary>
        /// Keys are lower-case simple assembly names, optionally prefixed by a culture name and a
        /// dot; values are manifest resource names. symbolNames lists only the assemblies that also
        /// carry a symbol file.
        /// </summary>
        private static Dictionary<string, string> assemblyNames = new Dictionary<string, string>();
        private static Dictionary<string, string> symbolNames = new Dictionary<string, string>();

        /// <summary>
        /// 0 until Attach first runs, then 1.
        /// </summary>
        private static int isAttached;

        /// <summary>
        /// Fills both tables before any other member runs, so no lookup sees a partial table; after
        /// this they are only read.
        /// </summary>
        static AssemblyLoader()
        {
            assemblyNames.Add("commandline", "costura.commandline.dll.compressed");
            assemblyNames.Add("costura", "costura.costura.dll.compressed");
            assemblyNames.Add("gma.system.mousekeyhook", "costura.gma.system.mousekeyhook.dll.compressed");
            assemblyNames.Add("hardcodet.wpf.taskbarnotification", "costura.hardcodet.wpf.taskbarnotification.dll.compressed");
            symbolNames.Add("hardcodet.wpf.taskbarnotification", "costura.hardcodet.wpf.taskbarnotification.pdb.compressed");
            assemblyNames.Add("materialdesigncolors", "costura.materialdesigncolors.dll.compressed");
            symbolNames.Add("materialdesigncolors", "costura.materialdesigncolors.pdb.compressed");
            assemblyNames.Add("materialdesignthemes.wpf", "costura.materialdesignthemes.wpf.dll.compressed");
            symbolNames.Add("materialdesignthemes.wpf", "costura.materialdesignthemes.wpf.pdb.compressed");
            assemblyNames.Add("solrevio.capture.base", "costura.solrevio.capture.base.dll.compressed");
            symbolNames.Add("solrevio.capture.base", "costura.solrevio.capture.base.pdb.compressed");
            assemblyNames.Add("solrevio.capture.core", "costura.solrevio.capture.core.dll.compressed");
            symbolNames.Add("solrevio.capture.core", "costura.solrevio.capture.core.pdb.compressed");
            assemblyNames.Add("solrevio.common", "costura.solrevio.common.dll.compressed");
            symbolNames.Add("solrevio.common", "costura.solrevio.common.pdb.compressed");
            assemblyNames.Add("solrevio.controls", "costura.solrevio.controls.dll.compressed");
            symbolNames.Add("solrevio.controls", "costura.solrevio.controls.pdb.compressed");
            assemblyNames.Add("naudio", "costura.naudio.dll.compressed");
            assemblyNames.Add("newtonsoft.json", "costura.newtonsoft.json.dll.compressed");
            symbolNames.Add("newtonsoft.json", "costura.newtonsoft.json.pdb.compressed");
            assemblyNames.Add("ngettext", "costura.ngettext.dll.compressed");
            symbolNames.Add("ngettext", "costura.ngettext.pdb.compressed");
            assemblyNames.Add("ngettext.wpf", "costura.ngettext.wpf.dll.compressed");
            symbolNames.Add("ngettext.wpf", "costura.ngettext.wpf.pdb.compressed");
            assemblyNames.Add("ookii.dialogs.wpf", "costura.ookii.dialogs.wpf.dll.compressed");
            symbolNames.Add("ookii.dialogs.wpf", "costura.ookii.dialogs.wpf.pdb.compressed");
            assemblyNames.Add("stylet", "costura.stylet.dll.compressed");
            symbolNames.Add("stylet", "costura.stylet.pdb.compressed");
            assemblyNames.Add("system.windows.interactivity", "costura.system.windows.interactivity.dll.compressed");
        }

        private static string CultureToString(CultureInfo culture)
        {
            // Null maps to an empty string, the same as the invariant culture's Name, so a missing
            // culture and a neutral one compare as equal.
            if (culture == null)
            {
                return "";
            }
            return culture.Name;
        }

        /// <summary>
        /// Returns the first assembly already in the domain whose simple name and culture match,
        /// ignoring case and version, or null when none does. Handing back the loaded copy keeps a
        /// second copy of the same assembly from being loaded.
        /// </summary>
        private static Assembly ReadExistingAssembly(AssemblyName name)
        {
            var currentDomain = AppDomain.CurrentDomain;
            var loadedAssemblies = currentDomain.GetAssemblies();

            foreach (var loadedAssembly in loadedAssemblies)
            {
                var assemblyName = loadedAssembly.GetName();

                var assemblyCulture = assemblyName.CultureInfo;

                if (string.Equals(assemblyName.Name, name.Name, StringComparison.InvariantCultureIgnoreCase) && string.Equals(CultureToString(assemblyCulture), CultureToString(name.CultureInfo), StringComparison.InvariantCultureIgnoreCase))
                {
                    return loadedAssembly;
                }
            }

            return null;
        }

        private static void CopyTo(Stream source, Stream destination)
        {
            // Copies in 81920-byte chunks until Read reports 0 bytes, which marks the end of the
            // source.
            var array = new byte[81920];
            int count;
            while ((count = source.Read(array, 0, array.Length)) != 0)
            {
                destination.Write(array, 0, count);
            }
        }

        private static Stream LoadStream(string fullName)
        {
            var executingAssembly = Assembly.GetExecutingAssembly();

            // Names ending in ".compressed" hold deflate data, which is inflated fully into memory
            // so the caller gets a seekable stream with a known Length.
            if (fullName.EndsWith(".compressed"))
            {
                using(var stream = executingAssembly.GetManifestResourceStream(fullName))
                using (var compressStream = new DeflateStream(stream, CompressionMode.Decompress))
                {
                    var memStream = new MemoryStream();
                    CopyTo(compressStream, memStream);
                    // Rewinds the stream, because ReadStream reads from the current position and
                    // would otherwise get nothing.
                    memStream.Position = 0;

                    return memStream;
                }
            }

            // Resources without that suffix are returned as the raw manifest stream.
            return executingAssembly.GetManifestResourceStream(fullName);
        }

        private static Stream LoadStream(Dictionary<string, string> resourceNames, string name)
        {
            string resourceName;
            // Returns null for names absent from the table, which the callers treat as "not
            // embedded".
            if (resourceNames.TryGetValue(name, out resourceName))
            {
                return LoadStream(resourceName);
            }
            return null;
        }

        private static byte[] ReadStream(Stream stream)
        {
            // Sizes the buffer from Length, so the stream must be seekable; the streams LoadStream
            // builds from compressed resources are memory streams.
            var buffer = new byte[stream.Length];
            stream.Read(buffer, 0, buffer.Length);
            return buffer;
        }

        private static Assembly ReadFromEmbeddedResources(Dictionary<string, string> assemblyNames, Dictionary<string, string> symbolNames, AssemblyName requestedAssemblyName)
        {
            // Builds the table key. For example, a request for "Stylet, Version=...,
            // Culture=neutral" gives "stylet", while the same name with culture "de" gives
            // "de.stylet", which is not in the table and so yields null.
            var assemblyName = requestedAssemblyName.Name.ToLowerInvariant();

            if (requestedAssemblyName.CultureInfo != null && !String.IsNullOrEmpty(requestedAssemblyName.CultureInfo.Name))
                assemblyName = requestedAssemblyName.CultureInfo.Name + "." + assemblyName;

            byte[] assemblyData;
            using (var stream = LoadStream(assemblyNames, assemblyName))
            {
                if (stream == null)
                {
                    return null;
                }

                assemblyData = ReadStream(stream);
            }

            // When symbol bytes are listed they are loaded with the image, so debuggers can map
            // the in-memory assembly to its source.
            using (var stream = LoadStream(symbolNames, assemblyName))
            {
                if (stream != null)
                {
                    var symbolData = ReadStream(stream);
                    return Assembly.Load(assemblyData, symbolData);
                }
            }

            return Assembly.Load(assemblyData);
        }

        public static Assembly ResolveAssembly(object sender, ResolveEventArgs e)
        {
            lock (nullCacheLock)
            {
                // A name already recorded as missing returns null at once.
                if (nullCache.ContainsKey(e.Name))
                {
                    return null;
                }
            }

            var assemblyName = new AssemblyName(e.Name);

            var existingAssembly = ReadExistingAssembly(assemblyName);
            if (existingAssembly != null)
            {
                return existingAssembly;
            }

            var assembly= ReadFromEmbeddedResources(assemblyNames, symbolNames, assemblyName);

            if (assembly == null)
            {
                lock (nullCacheLock)
                {
                    nullCache[e.Name] = true;
                }

                // On a miss the name is cached first. A retargetable reference is still handed to
                // Assembly.Load this one time, and any later request for it stops at the cache.
                if ((assemblyName.Flags & AssemblyNameFlags.Retargetable) != 0)
                    assembly = Assembly.Load(assemblyName);
            }

            return assembly;
        }

        public static void Attach()
        {
            // Exchange sets the flag and returns the old value atomically, so repeated or
            // concurrent calls subscribe the handler only once.
            if (Interlocked.Exchange(ref isAttached, 1) == 1)
            {
                return;
            }

            AppDomain.CurrentDomain.AssemblyResolve += ResolveAssembly;
        }
    }
}
