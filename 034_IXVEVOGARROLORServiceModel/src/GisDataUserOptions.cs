/*
 * Defines the request DTO for POST /UserOptions/GisData, with an optional TrimProperty<bool> and
 * an optional TrimStringProperty. Their getters refresh the backing fields through
 * setPropertyValue, and their setters store values directly.
 */
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

#pragma warning disable CS1591, CS1573

namespace IXVEVO.GARROLOR.ServiceModel
{
    [ServiceStack.Route("/UserOptions/GisData", Verbs = "POST")]
    [DataContract]
    [Api("Update GisData", BodyParameter = GenerateBodyParameter.Always)]
    public class GisDataUserOptions : IUserOptions , IReturn<UserOptionsResponse>
    {
        private TrimProperty<bool> _displayGISinWebBrowser;
        private TrimStringProperty _startPoint;
        [DataMember(Name="GisDataUserOptionsDisplayGISinWebBrowser" )]
        [ApiMember(Name="GisDataUserOptionsDisplayGISinWebBrowser", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> DisplayGISinWebBrowser
        {
            get
            {
            // DisplayGISinWebBrowser keeps its mixed casing in the wire key
            // GisDataUserOptionsDisplayGISinWebBrowser.
            _displayGISinWebBrowser = this.setPropertyValue(_displayGISinWebBrowser, PropertyIds.GisDataUserOptionsDisplayGISinWebBrowser);
            return _displayGISinWebBrowser;
            }
            set { _displayGISinWebBrowser = value; }
        }
        
        /// <summary>
        /// TrimStringProperty is described to the API as a string; the class does not check its
        /// format.
        /// </summary>
        [DataMember(Name="GisDataUserOptionsStartPoint" )]
        [ApiMember(Name="GisDataUserOptionsStartPoint", DataType="string", IsRequired=false)]
        public TrimStringProperty StartPoint
        {
            get
            {
            // Keyed by GisDataUserOptionsStartPoint; the returned value replaces _startPoint.
            _startPoint = this.setPropertyValue(_startPoint, PropertyIds.GisDataUserOptionsStartPoint);
            return _startPoint;
            }
            set { _startPoint = value; }
        }
        
    }
}
