/*
 * Stores the browser's settings as string values under its own key in the current user's Software
 * hive, opening or creating that key once at construction.
 */
using System;
using Microsoft.Win32;

public class CRegistry : IDisposable
{
    #region Vars

    private RegistryKey BrowserKey;

    #endregion

    #region Constructor

    public CRegistry()
    {
        // Create our sub key and get it's registry info.
        this.BrowserKey
            = Registry.CurrentUser.CreateSubKey(@"Software\VCOBrowser");
    }

    #endregion

    #region Public Functions

    /// <summary>Returns if a specific value is set.</summary>
    public bool IsSet(string Key)
    {
        // A missing value reads as the empty default, so unset and set-to-empty both give false; a
        // value that is not a string makes the cast throw.
        return (string)this.BrowserKey.GetValue(Key, "") != "";
    }

    /// <summary>Gets a registry value for a specific key.</summary>
    public string GetValue(string Key)
    {
        return (string)this.BrowserKey.GetValue(Key, "");
    }

    /// <summary>Sets a registry value for a specific key.</summary>
    public void SetValue(String Key, String Value)
    {
        this.BrowserKey.SetValue(Key, Value);
    }

    #endregion

    #region Disposal

		protected virtual void Dispose(Boolean Disposing)
		{
		}

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    #endregion
}
