/*
 * Defines the body of a POST to /UserOptions/Spelling, answered with a UserOptionsResponse,
 * carrying three TrimStringProperty settings and thirteen TrimProperty<bool> language flags. Each
 * setting is a private field behind a property. The getter passes the field and the PropertyIds
 * member of the same name to setPropertyValue, stores the result back in the field and returns it.
 * The setter stores the given value unchanged. Because the class is a DataContract, each wire key
 * comes from DataMember and carries the SpellingUserOptions prefix rather than the bare property
 * name, and ApiMember documents every setting as optional.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using IXVEVO.GARROLOR.ServiceModel;
using System.Runtime.Serialization;


namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Update UserOptions: SpellingUserOptions
	/// </summary>
	[DataContract]
	[Route("/UserOptions/Spelling", "POST")]
	[ApiAttribute("Update Spelling", BodyParameter=0)]
	public class SpellingUserOptions : IUserOptions, IReturn<UserOptionsResponse>
	{
		/// <summary>
		/// Holds its type's default value until a client assigns it or the getter replaces it with
		/// the result of setPropertyValue. If a request body omits the key, the setter is never
		/// called.
		/// </summary>
		TrimStringProperty _advancedSpellingOptions;
		/// <summary>
		/// The wire name matches the PropertyIds member used in the getter. Every property in this
		/// class keeps that pairing, so adding a setting also needs a PropertyIds entry with that
		/// exact name, or the getter will not compile.
		/// </summary>
		[DataMember(Name = "SpellingUserOptionsAdvancedSpellingOptions")]
		[ApiMember(Name="SpellingUserOptionsAdvancedSpellingOptions", DataType="string", IsRequired=false)]
		public TrimStringProperty AdvancedSpellingOptions 
		{ 
			get
			{
				// Reading the property can change the field: the value setPropertyValue returns
				// for the current field and this id is written back before it is returned. Later
				// reads therefore start from that stored result, not from the value the setter
				// last stored.
				_advancedSpellingOptions = this.setPropertyValue<TrimStringProperty>(_advancedSpellingOptions, PropertyIds.SpellingUserOptionsAdvancedSpellingOptions);
				return _advancedSpellingOptions;
			} 
			// The setter does not call setPropertyValue. An assigned value only passes through it
			// the next time the getter runs, for example when a serializer reads the property.
			set { 
			   _advancedSpellingOptions = value;
			}
		}
		/// <summary>
		/// A setting separate from AdvancedSpellingOptions, with its own field, wire key and
		/// PropertyIds member. Nothing in this class reads or writes the two together.
		/// </summary>
		TrimStringProperty _advancedSpellingOptionsObsolete;
		[DataMember(Name = "SpellingUserOptionsAdvancedSpellingOptionsObsolete")]
		[ApiMember(Name="SpellingUserOptionsAdvancedSpellingOptionsObsolete", DataType="string", IsRequired=false)]
		public TrimStringProperty AdvancedSpellingOptionsObsolete 
		{ 
			get
			{
				_advancedSpellingOptionsObsolete = this.setPropertyValue<TrimStringProperty>(_advancedSpellingOptionsObsolete, PropertyIds.SpellingUserOptionsAdvancedSpellingOptionsObsolete);
				return _advancedSpellingOptionsObsolete;
			} 
			set { 
			   _advancedSpellingOptionsObsolete = value;
			}
		}
		/// <summary>
		/// The last of the three string settings. ApiMember documents it as a plain string even
		/// though the field type is TrimStringProperty.
		/// </summary>
		TrimStringProperty _extraDictionaries;
		[DataMember(Name = "SpellingUserOptionsExtraDictionaries")]
		[ApiMember(Name="SpellingUserOptionsExtraDictionaries", DataType="string", IsRequired=false)]
		public TrimStringProperty ExtraDictionaries 
		{ 
			get
			{
				_extraDictionaries = this.setPropertyValue<TrimStringProperty>(_extraDictionaries, PropertyIds.SpellingUserOptionsExtraDictionaries);
				return _extraDictionaries;
			} 
			set { 
			   _extraDictionaries = value;
			}
		}
		/// <summary>
		/// The first of the boolean language flags. Each flag is a TrimProperty&lt;bool&gt;
		/// documented as an optional boolean. Each passes TrimProperty&lt;bool&gt; as the type
		/// argument to setPropertyValue so that the result can be assigned straight back to the
		/// field.
		/// </summary>
		TrimProperty<bool> _useAmerican;
		[DataMember(Name = "SpellingUserOptionsUseAmerican")]
		[ApiMember(Name="SpellingUserOptionsUseAmerican", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> UseAmerican 
		{ 
			get
			{
				_useAmerican = this.setPropertyValue<TrimProperty<bool>>(_useAmerican, PropertyIds.SpellingUserOptionsUseAmerican);
				return _useAmerican;
			} 
			set { 
			   _useAmerican = value;
			}
		}
		/// <summary>
		/// UseAmerican and UseBritish are independent fields. Nothing here stops both from being
		/// set, or requires either one.
		/// </summary>
		TrimProperty<bool> _useBritish;
		[DataMember(Name = "SpellingUserOptionsUseBritish")]
		[ApiMember(Name="SpellingUserOptionsUseBritish", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> UseBritish 
		{ 
			get
			{
				_useBritish = this.setPropertyValue<TrimProperty<bool>>(_useBritish, PropertyIds.SpellingUserOptionsUseBritish);
				return _useBritish;
			} 
			set { 
			   _useBritish = value;
			}
		}
		TrimProperty<bool> _useChinese;
		[DataMember(Name = "SpellingUserOptionsUseChinese")]
		[ApiMember(Name="SpellingUserOptionsUseChinese", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> UseChinese 
		{ 
			get
			{
				_useChinese = this.setPropertyValue<TrimProperty<bool>>(_useChinese, PropertyIds.SpellingUserOptionsUseChinese);
				return _useChinese;
			} 
			set { 
			   _useChinese = value;
			}
		}
		TrimProperty<bool> _useDutch;
		[DataMember(Name = "SpellingUserOptionsUseDutch")]
		[ApiMember(Name="SpellingUserOptionsUseDutch", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> UseDutch 
		{ 
			get
			{
				_useDutch = this.setPropertyValue<TrimProperty<bool>>(_useDutch, PropertyIds.SpellingUserOptionsUseDutch);
				return _useDutch;
			} 
			set { 
			   _useDutch = value;
			}
		}
		TrimProperty<bool> _useFrench;
		[DataMember(Name = "SpellingUserOptionsUseFrench")]
		[ApiMember(Name="SpellingUserOptionsUseFrench", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> UseFrench 
		{ 
			get
			{
				_useFrench = this.setPropertyValue<TrimProperty<bool>>(_useFrench, PropertyIds.SpellingUserOptionsUseFrench);
				return _useFrench;
			} 
			set { 
			   _useFrench = value;
			}
		}
		TrimProperty<bool> _useGerman;
		[DataMember(Name = "SpellingUserOptionsUseGerman")]
		[ApiMember(Name="SpellingUserOptionsUseGerman", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> UseGerman 
		{ 
			get
			{
				_useGerman = this.setPropertyValue<TrimProperty<bool>>(_useGerman, PropertyIds.SpellingUserOptionsUseGerman);
				return _useGerman;
			} 
			set { 
			   _useGerman = value;
			}
		}
		TrimProperty<bool> _useItalian;
		[DataMember(Name = "SpellingUserOptionsUseItalian")]
		[ApiMember(Name="SpellingUserOptionsUseItalian", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> UseItalian 
		{ 
			get
			{
				_useItalian = this.setPropertyValue<TrimProperty<bool>>(_useItalian, PropertyIds.SpellingUserOptionsUseItalian);
				return _useItalian;
			} 
			set { 
			   _useItalian = value;
			}
		}
		TrimProperty<bool> _usePortuguese;
		[DataMember(Name = "SpellingUserOptionsUsePortuguese")]
		[ApiMember(Name="SpellingUserOptionsUsePortuguese", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> UsePortuguese 
		{ 
			get
			{
				_usePortuguese = this.setPropertyValue<TrimProperty<bool>>(_usePortuguese, PropertyIds.SpellingUserOptionsUsePortuguese);
				return _usePortuguese;
			} 
			set { 
			   _usePortuguese = value;
			}
		}
		/// <summary>
		/// UsePortugueseBrazil is a flag separate from UsePortuguese. The class keeps no rule
		/// linking the two, and no rule among any of the other language flags.
		/// </summary>
		TrimProperty<bool> _usePortugueseBrazil;
		[DataMember(Name = "SpellingUserOptionsUsePortugueseBrazil")]
		[ApiMember(Name="SpellingUserOptionsUsePortugueseBrazil", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> UsePortugueseBrazil 
		{ 
			get
			{
				_usePortugueseBrazil = this.setPropertyValue<TrimProperty<bool>>(_usePortugueseBrazil, PropertyIds.SpellingUserOptionsUsePortugueseBrazil);
				return _usePortugueseBrazil;
			} 
			set { 
			   _usePortugueseBrazil = value;
			}
		}
		TrimProperty<bool> _useRussian;
		[DataMember(Name = "SpellingUserOptionsUseRussian")]
		[ApiMember(Name="SpellingUserOptionsUseRussian", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> UseRussian 
		{ 
			get
			{
				_useRussian = this.setPropertyValue<TrimProperty<bool>>(_useRussian, PropertyIds.SpellingUserOptionsUseRussian);
				return _useRussian;
			} 
			set { 
			   _useRussian = value;
			}
		}
		TrimProperty<bool> _useSpanish;
		[DataMember(Name = "SpellingUserOptionsUseSpanish")]
		[ApiMember(Name="SpellingUserOptionsUseSpanish", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> UseSpanish 
		{ 
			get
			{
				_useSpanish = this.setPropertyValue<TrimProperty<bool>>(_useSpanish, PropertyIds.SpellingUserOptionsUseSpanish);
				return _useSpanish;
			} 
			set { 
			   _useSpanish = value;
			}
		}
		TrimProperty<bool> _useSwedish;
		[DataMember(Name = "SpellingUserOptionsUseSwedish")]
		[ApiMember(Name="SpellingUserOptionsUseSwedish", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> UseSwedish 
		{ 
			get
			{
				_useSwedish = this.setPropertyValue<TrimProperty<bool>>(_useSwedish, PropertyIds.SpellingUserOptionsUseSwedish);
				return _useSwedish;
			} 
			set { 
			   _useSwedish = value;
			}
		}
		/// <summary>
		/// The last flag. Like the others, its getter passes the PropertyIds member that matches
		/// its wire key, SpellingUserOptionsUseVietnamese.
		/// </summary>
		TrimProperty<bool> _useVietnamese;
		[DataMember(Name = "SpellingUserOptionsUseVietnamese")]
		[ApiMember(Name="SpellingUserOptionsUseVietnamese", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> UseVietnamese 
		{ 
			get
			{
				_useVietnamese = this.setPropertyValue<TrimProperty<bool>>(_useVietnamese, PropertyIds.SpellingUserOptionsUseVietnamese);
				return _useVietnamese;
			} 
			set { 
			   _useVietnamese = value;
			}
		}
	}
}
