/*
 * Declares the contracts for looking up text resources by key and language, with a default value
 * passed alongside the key, for applying them to a form, and for letting an object reload its own
 * language resources.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BriveTra.Models;

namespace BriveTra.Contracts
{
    public enum eLanguage { English, French }

    public interface IResourceService
    {
        List<ResourceInfo> GetResources();
        ResourceInfo GetResource(string sKey, eLanguage lang);

        string GetResourceValue(string sKey, eLanguage lang, string sDefaultValue = "");

        void SetResourceInForm(Form frm, eLanguage lang);
    }

    public interface IResourceExtendor
    {
        void SetLanguageResources();
    }
}
