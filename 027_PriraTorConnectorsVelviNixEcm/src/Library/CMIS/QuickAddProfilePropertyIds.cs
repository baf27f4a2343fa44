/*
 * Names the CMIS property ids for quick add profiles, a description and a template id. Description
 * matches DocumentProperties.Description.
 */
using CmisQ = DotCMIS.Data;
using CmisQO = DotCMIS.Data.Impl;
using CmisTypes = DotCMIS.Enums;
using PriraTor.Connectors.VelviNix.Ecm.Settings;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
    internal static class QuickAddProfilePropertyIds
    {
        internal const string Description = "cmis:description";
        internal const string TemplateId = "cmis:templateId";
    }
}
