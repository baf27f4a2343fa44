/*
 * Defines the request DTO for POST /UserOptions/Locale, carrying a TrimStringProperty date
 * separator, two TrimProperty<bool> members and a TrimProperty<Language>. Getters send each
 * backing field and its PropertyIds entry through setPropertyValue and store the result; setters
 * assign directly.
 */
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

#pragma warning disable CS1591, CS1573

namespace IXVEVO.GARROLOR.ServiceModel
{
    [ServiceStack.Route("/UserOptions/Locale", Verbs = "POST")]
    [DataContract]
    [Api("Update Locale", BodyParameter = GenerateBodyParameter.Always)]
    public class LocaleUserOptions : IUserOptions , IReturn<UserOptionsResponse>
    {
        private TrimStringProperty _dateSeparator;
        private TrimProperty<bool> _monthBeforeDay;
        private TrimProperty<Language> _preferredLanguage;
        private TrimProperty<bool> _yearFirst;
        /// <summary>
        /// The separator is a TrimStringProperty described as a string; the class does not limit
        /// its length or content.
        /// </summary>
        [DataMember(Name="LocaleUserOptionsDateSeparator" )]
        [ApiMember(Name="LocaleUserOptionsDateSeparator", DataType="string", IsRequired=false)]
        public TrimStringProperty DateSeparator
        {
            get
            {
            _dateSeparator = this.setPropertyValue(_dateSeparator, PropertyIds.LocaleUserOptionsDateSeparator);
            return _dateSeparator;
            }
            set { _dateSeparator = value; }
        }
        
        [DataMember(Name="LocaleUserOptionsMonthBeforeDay" )]
        [ApiMember(Name="LocaleUserOptionsMonthBeforeDay", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> MonthBeforeDay
        {
            get
            {
            _monthBeforeDay = this.setPropertyValue(_monthBeforeDay, PropertyIds.LocaleUserOptionsMonthBeforeDay);
            return _monthBeforeDay;
            }
            set { _monthBeforeDay = value; }
        }
        
        /// <summary>
        /// The enum-typed property is documented as a string whose allowable values come from the
        /// Language enum through ApiAllowableValues, so clients see the enum names in the API
        /// metadata.
        /// </summary>
        [DataMember(Name="LocaleUserOptionsPreferredLanguage" )]
        [ApiMember(Name="LocaleUserOptionsPreferredLanguage", DataType="string", IsRequired=false)]
        [ApiAllowableValues("LocaleUserOptionsPreferredLanguage", typeof(Language))]
        public TrimProperty<Language> PreferredLanguage
        {
            get
            {
            // Follows the same read-through pattern as the other members, with Language as the
            // wrapped type.
            _preferredLanguage = this.setPropertyValue(_preferredLanguage, PropertyIds.LocaleUserOptionsPreferredLanguage);
            return _preferredLanguage;
            }
            set { _preferredLanguage = value; }
        }
        
        /// <summary>
        /// MonthBeforeDay and YearFirst are independent flags here; the class does not enforce any
        /// combination of them.
        /// </summary>
        [DataMember(Name="LocaleUserOptionsYearFirst" )]
        [ApiMember(Name="LocaleUserOptionsYearFirst", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> YearFirst
        {
            get
            {
            _yearFirst = this.setPropertyValue(_yearFirst, PropertyIds.LocaleUserOptionsYearFirst);
            return _yearFirst;
            }
            set { _yearFirst = value; }
        }
        
    }
}
