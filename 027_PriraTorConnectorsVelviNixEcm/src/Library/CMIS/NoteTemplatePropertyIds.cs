/*
 * Names the CMIS property ids for note templates. Description uses the same string as
 * DocumentProperties.Description.
 */
using CmisQ = DotCMIS.Data;
using CmisQO = DotCMIS.Data.Impl;
using CmisTypes = DotCMIS.Enums;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
    internal static class NoteTemplatePropertyIds
    {
        internal const string Description = "cmis:description";
        internal const string NoteTemplateId = "cmis:noteTemplateId";
    }
}
