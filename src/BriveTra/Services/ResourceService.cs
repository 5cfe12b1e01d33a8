using BriveTra.Contracts;
using BriveTra.Models;
using SATAlignTool.Contracts;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BriveTra.Services
{
    /// <summary>
    /// Reads the texts from the resource_data table. The table is read once, on first use, and
    /// kept for the life of this instance.
    /// </summary>
    public class ResourceService : IResourceService
    {
        private readonly ISqlLiteService dbService;
        private readonly ILog log;
        private List<ResourceInfo> resourcesCache = null;

        public ResourceService(ISqlLiteService dbService, ILog log)
        {
            this.dbService = dbService;
            this.log = log;
        }

        /// <summary>
        /// Rows whose language is not an eLanguage name are skipped. A failed read throws and
        /// leaves the cache empty, so the next call reads again.
        /// </summary>
        public List<ResourceInfo> GetResources()
        {
            if (resourcesCache != null)
            {
                return resourcesCache;
            }
            DataTable dtData = dbService.GetDataInDataTable("SELECT ResourceKey, Language, ResourceValue FROM resource_data");

            var resourceList = new List<ResourceInfo>();
            foreach (DataRow drRow in dtData.Rows)
            {
                eLanguage lang;
                if (Enum.TryParse(drRow["Language"].ToString().Trim(), true, out lang))
                {
                    resourceList.Add(new ResourceInfo(drRow["ResourceKey"].ToString(), lang, drRow["ResourceValue"].ToString()));
                }
            }
            resourcesCache = resourceList;
            return resourcesCache;
        }

        /// <summary>
        /// The key matches exactly. Returns the first matching row, or null.
        /// </summary>
        public ResourceInfo GetResource(string sKey, eLanguage lang)
        {
            foreach (var resource in GetResources())
            {
                if (resource.Key == sKey && resource.Language == lang)
                {
                    return resource;
                }
            }
            return null;
        }

        /// <summary>
        /// Never throws: a missing row or a failed read gives sDefaultValue.
        /// </summary>
        public string GetResourceValue(string sKey, eLanguage lang, string sDefaultValue = "")
        {
            try
            {
                var resource = GetResource(sKey, lang);
                if (resource != null)
                {
                    return resource.Value;
                }
                log?.LogDebug("No " + lang + " text for resource key " + sKey);
            }
            catch (Exception ex)
            {
                log?.LogException(ex);
            }
            return sDefaultValue;
        }

        /// <summary>
        /// Sets the Text of the form and of every control, nested ones too, whose Name has a row in
        /// that language. Others keep their text.
        /// </summary>
        public void SetResourceInForm(Form frm, eLanguage lang)
        {
            if (frm == null)
            {
                return;
            }
            try
            {
                fnSetResourceInControl(frm, lang);
            }
            catch (Exception ex)
            {
                log?.LogException(ex);
            }
        }

        private void fnSetResourceInControl(Control ctrl, eLanguage lang)
        {
            var resource = string.IsNullOrEmpty(ctrl.Name) ? null : GetResource(ctrl.Name, lang);
            if (resource != null)
            {
                ctrl.Text = resource.Value;
            }
            foreach (Control child in ctrl.Controls)
            {
                fnSetResourceInControl(child, lang);
            }
        }
    }
}
