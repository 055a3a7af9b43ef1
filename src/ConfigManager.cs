using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using TelraNex;

public class ConfigManager
{
    // Config file path: %AppData%\TelraNex\config.ini
    private static readonly string FilePath = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
        "TelraNex",
        "config.ini"
    );

    // Encryption switch: true enables encryption, false for plain text
    public static bool useEncryption = true;

    // Single encryption key
    private static readonly string EncryptionKey = "YOUR_32_CHARACTER_ENCRYPTION_KEY"; // 32-byte key

    /// <summary>
    /// Maps section name to key-value pairs. SaveConfig writes sections in Dictionary enumeration
    /// order, which is not guaranteed to match file order.
    /// </summary>
    private readonly Dictionary<string, Dictionary<string, string>> _configData;

    // Constructor
    public ConfigManager()
    {
        // Must exist before LoadConfig runs, since LoadConfig clears and fills it.
        _configData = new Dictionary<string, Dictionary<string, string>>();
        LoadConfig();
    }

    // Load the configuration file
    private void LoadConfig()
    {
        if (!File.Exists(FilePath))
        {
            Console.WriteLine("Config file not found. Creating default config.");
            // Falls through on purpose, so the freshly written default file is read back and
            // parsed like any other file.
            CreateDefaultConfig();
        }

        _configData.Clear();
        Console.WriteLine("Cleared existing config data.");

        try
        {
            string fileContent = File.ReadAllText(FilePath);
            Console.WriteLine("File content read successfully.");

            // Decrypt if encryption is enabled
            string decryptedContent = useEncryption ? Decrypt(fileContent) : fileContent;
            Console.WriteLine("File content decrypted (if needed).");

            // Split content by both Windows and Unix line endings
            var lines = decryptedContent.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
            Console.WriteLine("Config content split into lines.");

            string currentSection = null;
            foreach (var line in lines)
            {
                Console.WriteLine("Processing line.");
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // Trim strips every leading and trailing bracket, so "[[A]]" becomes section
                    // "A". Lines are not trimmed first, so " [A]" is not a header.
                    currentSection = line.Trim('[', ']');
                    // A repeated header replaces the section, dropping keys read under its earlier
                    // occurrence.
                    _configData[currentSection] = new Dictionary<string, string>();
                    Console.WriteLine($"New section identified: [{currentSection}]");
                }
                else if (!string.IsNullOrWhiteSpace(currentSection) && line.Contains("="))
                {
                    // Limited to two parts so values may contain '='. "a=b=c" gives key "a" and
                    // value "b=c".
                    var keyValue = line.Split(new[] { '=' }, 2); // Split key and value
                    var key = keyValue[0].Trim();
                    var value = keyValue.Length > 1 ? keyValue[1].Trim() : string.Empty;

                    _configData[currentSection][key] = value;
                    Console.WriteLine($"Loaded key: {key} in section [{currentSection}]");
                }
                else
                {
                    Console.WriteLine("Skipping line: Not a section header or key-value pair.");
                }
            }

            Console.WriteLine("Config loaded successfully.");
        }
        catch (Exception ex)
        {
            Console.WriteLine("Error loading config: " + ex.Message);
        }
    }

    // Create the default config file and write it
    private void CreateDefaultConfig()
    {
        try
        {
            // Ensure directory exists
            var directory = Path.GetDirectoryName(FilePath);
            // GetDirectoryName only returns null for a root path, which FilePath never is.
            if (directory != null)
            {
                Directory.CreateDirectory(directory);
            }

            // Prepare default config content
            var content = new StringBuilder();
            content.AppendLine("[TelraNex]");
            content.AppendLine($"Version={App.GetCurrentVersion()}");
            content.AppendLine();

            content.AppendLine("[Tokens]");
            content.AppendLine("AccessToken=");
            content.AppendLine("RefreshToken=");
            content.AppendLine();

            content.AppendLine("[AppSettings]");
            content.AppendLine("StartOnBoot=0");
            content.AppendLine("AutoUpdate=1");
            content.AppendLine("AutoConnect=0");
            content.AppendLine("SystemNotifications=1");
            content.AppendLine("ProtSelection=auto");
            content.AppendLine("ProtSelected=WireGuard");
            content.AppendLine("ProtFallback=1");
            content.AppendLine("KillSwitch=0");
            content.AppendLine("IpLeak=0");
            content.AppendLine("DnsLeak=0");
            content.AppendLine("SplitEnabled=0");
            content.AppendLine();

            content.AppendLine("[TunnelApps]");
            content.AppendLine("Apps=");

            // Encrypt content if encryption is enabled
            string encryptedContent = useEncryption ? Encrypt(content.ToString()) : content.ToString();

            // Write default config
            File.WriteAllText(FilePath, encryptedContent); // Write encrypted or plain content
        }
        catch (Exception ex)
        {
            // If the default file could not be written, the ReadAllText that follows throws and
            // the config loads empty.
            Console.WriteLine("Error creating default config: " + ex.Message);
        }
    }

    // Retrieve a value from the config file
    public string GetValue(string section, string key)
    {
        // Returns null when the section or key is absent, but an empty string when the key exists
        // with no value.
        if (_configData.TryGetValue(section, out var sectionData))
        {
            if (sectionData.TryGetValue(key, out var value))
            {
                Console.WriteLine($"Retrieved value for key '{key}' from section [{section}]");
                return value;
            }
            Console.WriteLine($"Key '{key}' not found in section [{section}].");
        }
        else
        {
            Console.WriteLine($"Section '{section}' not found.");
        }
        return null;
    }

    // Set a value in the config file
    public void SetValue(string section, string key, string value)
    {
        if (!_configData.ContainsKey(section))
        {
            _configData[section] = new Dictionary<string, string>();
            Console.WriteLine($"Created new section: [{section}]");
        }

        // Any key in the TunnelApps section is treated as a ';'-separated list. A value that
        // itself contains ';' is later read back as several entries.
        if (section == "TunnelApps")
        {
            // Special handling for TunnelApps - append to the existing value with ';'
            var existingValue = GetValue(section, key);
            if (!string.IsNullOrEmpty(existingValue))
            {
                // Avoid duplicates by checking if the value already exists
                var existingValues = existingValue.Split(';');
                // The duplicate check is an exact, case-sensitive string match.
                if (existingValues.Contains(value))
                {
                    Console.WriteLine($"Value '{value}' already exists in {key} for section [{section}].");
                    return;
                }
                _configData[section][key] = existingValue + ";" + value; // Append with ';' separator
                Console.WriteLine($"Appended value '{value}' to {key} in section [{section}]");
            }
            else
            {
                _configData[section][key] = value;
                Console.WriteLine($"Appended value '{value}' to {key} in section [{section}]");
            }
        }
        else
        {
            _configData[section][key] = value;
            Console.WriteLine($"Set key: {key} in section [{section}]");
        }

        // Every call rewrites the whole file, even when the value is unchanged.
        SaveConfig(); // Save after setting the value
    }

    // Delete a value from the config file
    public void DeleteValue(string section, string key, string valueToDelete)
    {
        if (_configData.TryGetValue(section, out var sectionData) && sectionData.TryGetValue(key, out var existingValue))
        {
            if (section == "TunnelApps")
            {
                // Special handling for TunnelApps - remove specific value from the list
                var values = existingValue.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                if (values.Remove(valueToDelete))
                {
                    sectionData[key] = string.Join(";", values); // Update the list without the removed value
                    Console.WriteLine($"Removed '{valueToDelete}' from {key} in section [{section}]");
                }
                else
                {
                    Console.WriteLine($"Value '{valueToDelete}' not found in {key} for section [{section}].");
                }
            }
            else
            {
                // Normal handling - delete the key if the value matches
                if (existingValue == valueToDelete)
                {
                    sectionData.Remove(key); // Remove the key if the value matches
                    Console.WriteLine($"Deleted key '{key}' in section [{section}] with matching value '{valueToDelete}'.");
                }
                else
                {
                    Console.WriteLine($"Key '{key}' in section [{section}] does not match the value '{valueToDelete}', no deletion performed.");
                }
            }

            // The file is rewritten even when nothing matched and nothing was removed.
            SaveConfig(); // Save after deleting the value
        }
        else
        {
            Console.WriteLine($"Section '{section}' or key '{key}' not found.");
        }
    }

    // Save the current configuration back to the file
    private void SaveConfig()
    {
        try
        {
            var content = new StringBuilder();

            // Iterate over each section and add key-value pairs
            foreach (var section in _configData)
            {
                content.AppendLine($"[{section.Key}]");
                foreach (var keyValue in section.Value)
                {
                    // Values are written unescaped. A value containing a line break would come
                    // back as separate lines on the next load.
                    content.AppendLine($"{keyValue.Key}={keyValue.Value}");
                }
                content.AppendLine(); // Add blank line between sections
            }

            // Encrypt content if encryption is enabled
            string encryptedContent = useEncryption ? Encrypt(content.ToString()) : content.ToString();

            File.WriteAllText(FilePath, encryptedContent); // Write encrypted or plain content
            Console.WriteLine("Configuration saved successfully.");
        }
        catch (Exception ex)
        {
            Console.WriteLine("Error saving config: " + ex.Message);
        }
    }

    // Restore the default configuration by deleting the existing config file
    public void RestoreDefaults()
    {
        // Only the file is deleted; the in-memory data stays. The next SetValue or DeleteValue
        // writes it all back. Defaults are recreated only by a new ConfigManager.
        if (File.Exists(FilePath))
        {
            try
            {
                File.Delete(FilePath);
            }
            catch (Exception)
            {
            }
        }
    }

    // Export config to json
    public string ExportConfigToJson()
    {
        var configJson = new Dictionary<string, object>();
        foreach (var section in _configData)
        {
            configJson[section.Key] = section.Value;
        }
        // Replaces the raw TunnelApps section with resolved entries. Tuple element names do not
        // survive serialization, so Json.NET emits Item1, Item2 and Item3.
        configJson["TunnelApps"] = GetTunnelAppsData();
        string jsonString = JsonConvert.SerializeObject(configJson, Formatting.Indented);
        return jsonString;
    }

    // Dump config
    public void DumpConfigDataToConsole()
    {
        foreach (var section in _configData)
        {
            Console.WriteLine($"[{section.Key}]");
            foreach (var keyValue in section.Value)
            {
                Console.WriteLine($"{keyValue.Key}={keyValue.Value}");
            }
        }
    }


    // Encrypt data
    private static string Encrypt(string plainText)
    {
        // Redundant with the callers' own check, but it keeps Encrypt an identity function
        // whenever encryption is off.
        if (!useEncryption)
        {
            return plainText; // Return plain text if encryption is disabled
        }

        using (var aes = Aes.Create())
        {
            // The UTF-8 byte length of EncryptionKey must be 16, 24 or 32, or setting Key throws.
            // Encrypt and Decrypt must use the same key bytes and IV, or existing files stop
            // loading.
            aes.Key = Encoding.UTF8.GetBytes(EncryptionKey);
            aes.IV = new byte[16]; // 16-byte IV (can be all zeros or random)

            var encryptor = aes.CreateEncryptor(aes.Key, aes.IV);
            using (var ms = new MemoryStream())
            {
                using (var cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                using (var writer = new StreamWriter(cs))
                {
                    writer.Write(plainText);
                    writer.Close();
                    // Must stay after writer.Close(). Closing flushes the CryptoStream's final
                    // padded block into ms, so reading earlier would return truncated ciphertext.
                    // MemoryStream.ToArray still works once the stream is closed.
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }
    }

    // Decrypt data
    private static string Decrypt(string cipherText)
    {
        if (!useEncryption)
        {
            return cipherText; // Return cipher text as-is if encryption is disabled
        }

        using (var aes = Aes.Create())
        {
            aes.Key = Encoding.UTF8.GetBytes(EncryptionKey);
            aes.IV = new byte[16]; // 16-byte IV (can be all zeros or random)

            var decryptor = aes.CreateDecryptor(aes.Key, aes.IV);
            using (var ms = new MemoryStream(Convert.FromBase64String(cipherText)))
            using (var cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
            using (var reader = new StreamReader(cs))
            {
                return reader.ReadToEnd();
            }
        }
    }

    /* All Tunnel Apps functions */
    private List<(string fullPath, string fileName, string iconBase64)> GetTunnelAppsData()
    {
        var tunnelAppsData = new List<(string fullPath, string fileName, string iconBase64)>();

        var appsValue = GetValue("TunnelApps", "Apps");
        if (!string.IsNullOrEmpty(appsValue))
        {
            var appPaths = appsValue.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var path in appPaths)
            {
                var fullPath = path.Trim();
                
                // Paths that no longer exist are dropped from the export without notice.
                if (File.Exists(fullPath))
                {
                    var fileName = Path.GetFileNameWithoutExtension(fullPath);
                    var iconBase64 = ExtractIconAsBase64(fullPath);
                    tunnelAppsData.Add((fullPath, fileName, iconBase64));
                }
            }
        }

        return tunnelAppsData;
    }

    // Extracts the icon of an executable and returns it as a Base64 string
    internal static string ExtractIconAsBase64(string filePath)
    {
        // Callers must pass an existing file: ExtractAssociatedIcon throws for a missing path.
        using (Icon icon = Icon.ExtractAssociatedIcon(filePath))
        {
            if (icon != null)
            {
                using (var bitmap = icon.ToBitmap())
                using (var ms = new MemoryStream())
                {
                    bitmap.Save(ms, ImageFormat.Png);
                    return Convert.ToBase64String(ms.ToArray()); // Convert to Base64 string
                }
            }
        }
        // Callers must accept a null icon string.
        return null; // Return null if no icon found
    }

}
