using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;

namespace DRAVEVIO.PCM.US.Tiger.ANSICatalogNumber
{
  /// <summary>
  /// Handles access to U.S. REF615 Conn Pack (connection pack) language-specific 
  /// string resources. 
  /// If a .resources file is not available for the current culture, falls back either 
  /// on a two-character language code portion of the current locale, or on default.resources.
  /// </summary>
  internal class ConnPackResourceManager
  {
    /// <summary>
    /// Sentinel language id for the culture-neutral file; never passed to CultureInfo, so it must
    /// not collide with a real culture name.
    /// </summary>
    const string DEFAULT = "<default>";
    /// <summary>
    /// Shared by all instances, so the path lookup runs at most once per app domain unless the
    /// setter replaces it.
    /// </summary>
    static string m_languagePath;

    string m_fileName;

    // Keeps track of resource .resources files that have been read.
    Dictionary<string, Dictionary<string, string>> m_resourceDictionaries = new Dictionary<string, Dictionary<string, string>>();
    // Keeps track of resource language Ids that have been associated with StringIDs
    Dictionary<string, string> m_languageIdDictionary = new Dictionary<string, string>();

    /// <summary>
    /// Resource manager with dynamic UI load capability: overrides interface to read 
    /// .resources files directly instead of compiled .dll files.
    /// </summary>
    /// <param name="fileName">root name of desired .resources file</param>
    public ConnPackResourceManager(string fileName)
    {
      m_fileName = fileName;
    }

    /// <summary>
    /// Path of the \Language support\ folder that holds the .resources files.
    /// 
    /// When ConnPackPath is accessed but has not been initialized, FindLanguagePath() is invoked, and relies on 
    /// the chain of Assembly references loaded in the current application domain.
    /// </summary>
    public static string ConnPackPath
    {
      get
      {
        if (m_languagePath == null)
        {
          FindLanguagePath();
        }
        return m_languagePath;
      }
      set
      {
        if (string.IsNullOrEmpty(value))
          throw new ArgumentNullException("Path cannot be empty");
        if (!Directory.Exists(value))
          throw new ArgumentException("Invalid path");

        // Always ends in a separator, because LoadResourceFile appends the file name directly
        // without Path.Combine.
        m_languagePath = Path.Combine(value, "Language support" + Path.DirectorySeparatorChar);
      }
    }

    /// <summary>
    /// Given a specific StringID string, determines best choice resource
    /// file with dictionary of loaded strings and looks up the 
    /// string corresponding to the provided StringID. 
    /// </summary>
    /// <param name="stringId">String ID to be retrieved.</param>
    /// <param name="culture">Overrides current Culture</param>
    /// <returns></returns>
    public string GetString(string stringId, CultureInfo culture)
    {
      string attemptLanguageId = GetInitialLanguageId(culture);

      // The requested id is kept as the cache key even when a fallback id is what actually loads,
      // so later calls for the same culture skip the fallback walk.
      string initialLanguageId = attemptLanguageId;

      if (m_languagePath == null)
      {
        FindLanguagePath();
      }

      if (!m_languageIdDictionary.ContainsKey(initialLanguageId))
      {
        // Tries the full culture name, then the two-letter language, then DEFAULT; for example
        // "de-AT", then "de", then the root file.
        while (!LoadResourcesForLanguage(attemptLanguageId))
        {
          attemptLanguageId = GetNextLanguageId(attemptLanguageId, culture);
          if (attemptLanguageId == null)
          {
            // Thrown only after DEFAULT itself fails, since GetNextLanguageId returns null for
            // DEFAULT.
            throw new ApplicationException("Resource file not found.");
          }
        }
        m_languageIdDictionary.Add(initialLanguageId, attemptLanguageId);
      }

      // Throws KeyNotFoundException when the chosen file lacks stringId; there is no per-string
      // fallback to a less specific file.
      return m_resourceDictionaries[m_languageIdDictionary[initialLanguageId]][stringId];
    }

    public string GetString(string stringId)
    {
      return GetString(stringId, null);
    }

    private string GetNextLanguageId(string currentLanguageId, CultureInfo culture)
    {
      string nextLanguageId = null;

      if (currentLanguageId != DEFAULT)
      {
        if (culture == null)
        {
          culture = Thread.CurrentThread.CurrentUICulture;
        }

        // For the invariant culture Name and TwoLetterISOLanguageName differ, so an empty id falls
        // through to the second check rather than jumping straight to DEFAULT.
        if (currentLanguageId == culture.Name)
        {
          nextLanguageId = culture.TwoLetterISOLanguageName;
        }

        // Not an else-if: when the name already equals the two-letter code, as with "de", the next
        // step goes straight to DEFAULT.
        if (currentLanguageId == culture.TwoLetterISOLanguageName)
        {
          nextLanguageId = DEFAULT;
        }
      }
      return nextLanguageId;
    }

    private bool LoadResourcesForLanguage(string languageId)
    {
      bool success = true;

      // An already-loaded dictionary counts as success without touching the disk again.
      if (!m_resourceDictionaries.ContainsKey(languageId) &&
          !LoadResourceFile(languageId))
      {
        success = false;
      }
      return success;
    }

    private string GetInitialLanguageId(CultureInfo culture)
    {
      if (culture == null)
      {
        culture = Thread.CurrentThread.CurrentUICulture;
      }

      string languageId;
      if (culture != null)
      {
        languageId = culture.Name;
      }
      else
      {
        languageId = DEFAULT;
      }
      return languageId;
    }

    private bool LoadResourceFile(string languageId)
    {
      bool success = false;
      string resourceFilePath = null;

      if (languageId != DEFAULT)
      {
        // Example: root "Strings" and id "fr-FR" give "<path>Strings.fr-FR.resources".
        resourceFilePath = string.Format("{0}.{1}.resources", m_languagePath + m_fileName, languageId);
      }
      else
      {
        resourceFilePath = m_languagePath + m_fileName + ".resources";
      }

      if (File.Exists(resourceFilePath))
      {
        // Created before reading so entries can be added; removed again in the catch so a
        // half-read file is never cached.
        m_resourceDictionaries[languageId] = new Dictionary<string, string>();

        try
        {
          using ResourceReader reader = new ResourceReader(resourceFilePath);

          foreach (DictionaryEntry entry in reader)
          {
            string resourceString = entry.Value.ToString();

            // Turns literal backslash escapes stored in the resource text into real control
            // characters.
            resourceString = resourceString.Replace("\\n", "\n");
            resourceString = resourceString.Replace("\\r", "\r");
            resourceString = resourceString.Replace("\\t", "\t");

            // Add throws on a duplicate key, which drops the whole file and reports failure.
            m_resourceDictionaries[languageId].Add(entry.Key.ToString(), resourceString);
          }
          success = true;
        }
        catch
        {
          m_resourceDictionaries.Remove(languageId);
        }
      }
      return success;
    }

    /// <summary>
    /// Determines the language path from the assemblies loaded in the current application domain
    /// and stores it in ConnPackPath.
    /// </summary>
    private static void FindLanguagePath()
    {
      Dictionary<Assembly, List<Assembly>> parentDictionary = CreateParentDictionary();
      ConnPackPath = FindConnPackPath(parentDictionary);
    }

    /// <summary>
    /// Follows the chain of referencing assemblies from the executing assembly until one
    /// outside the global assembly cache is found, and returns the folder two levels above its location.
    /// </summary>
    /// <param name="parentDictionary">dictionary whose keys are assemblies and whose values
    /// are the assemblies that include the key assembly in their AssemblyReference list.</param>
    /// <returns>root folder path</returns>
    private static string FindConnPackPath(Dictionary<Assembly, List<Assembly>> parentDictionary)
    {
      Assembly fileOriginAssembly = Assembly.GetExecutingAssembly();
      List<Assembly> branchList = new List<Assembly>();
      branchList.Add(fileOriginAssembly);

      // Search for non-GAC assembly path
      bool found = false;
      // Walks outward breadth-first through referencing assemblies; it can only end once a non-GAC
      // assembly is found, and it throws KeyNotFoundException if a GAC assembly has no loaded
      // referrer.
      while (!found)
      {
        List<Assembly> nextBranchList = new List<Assembly>();
        foreach (Assembly candidateAssembly in branchList)
        {
          // Later non-GAC candidates at the same level overwrite earlier ones, so the last one in
          // the list wins.
          if (!candidateAssembly.GlobalAssemblyCache)
          {
            fileOriginAssembly = candidateAssembly;
            found = true;
          }
          else
          {
            nextBranchList.AddRange(parentDictionary[candidateAssembly]);
          }
        }
        branchList = nextBranchList;
      }
      // Derive path from found assembly
      string[] pieces = Path.GetDirectoryName(fileOriginAssembly.Location).Split(Path.DirectorySeparatorChar);
      // Drops the last two folders; for example C:\A\B\bin\x64 becomes C:\A\B.
      string languagePath = string.Join(Path.DirectorySeparatorChar, pieces, 0, pieces.Length - 2);
      return languagePath;
    }

    /// <summary>
    /// Creates a dictionary whose keys are the assemblies currently
    /// loaded into the current app domain that are referenced by other loaded assemblies,
    /// and whose values are lists containing the assemblies that reference them.
    /// </summary>
    /// <returns>the parent dictionary</returns>
    private static Dictionary<Assembly, List<Assembly>> CreateParentDictionary()
    {
      Dictionary<Assembly, List<Assembly>> parentDictionary = new Dictionary<Assembly, List<Assembly>>();
      Dictionary<string, Assembly> fullNameMap = new Dictionary<string, Assembly>();
      foreach (Assembly candidate in AppDomain.CurrentDomain.GetAssemblies())
      {
        // Keyed by full name so reference names can be matched to loaded assemblies; a duplicate
        // full name keeps the last one loaded.
        fullNameMap[candidate.FullName] = candidate;
      }
      foreach (Assembly parent in AppDomain.CurrentDomain.GetAssemblies())
      {
        foreach (AssemblyName assemblyName in parent.GetReferencedAssemblies())
        {
          if (fullNameMap.ContainsKey(assemblyName.FullName))
          {
            if (!parentDictionary.ContainsKey(fullNameMap[assemblyName.FullName]))
            {
              parentDictionary[fullNameMap[assemblyName.FullName]] =
                new List<Assembly>();
            }
            parentDictionary[fullNameMap[assemblyName.FullName]].Add(parent);
          }
        }
      }
      return parentDictionary;
    }
  }
}
