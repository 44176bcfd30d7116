/*
 * Holds plain settings data: HTTP checker options, a value with a unit prefix and kind, and
 * update-check settings that override ASettings' Reset and Correct. The enums give the unit
 * prefixes and kinds and the quota period kinds.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace NetTraffic {
	// HTTP checker main settings
	public class SettingsNetHTTP {
		public string Url { get; set; }
		public int AuthType { get; set; }
		public string AuthUser { get; set; }
		public string AuthPass { get; set; }
		public bool ReplaceNtoRN { get; set; }
		public string RegexUl { get; set; }
		public string RegexDl { get; set; }
		public long LastUl { get; set; }
		public long LastDl { get; set; }
		public long LastTs { get; set; }
		public bool CountDetectReset { get; set; }
		public bool CountFromPrev { get; set; }
		public string FormUrl { get; set; }
		public int FormMethod { get; set; }
		public string FormQuery { get; set; }
		/// <summary>
		/// XmlSerializer writes this list as a FormInputs element with one FormInput child per
		/// string.
		/// </summary>
		[XmlArray("FormInputs"), XmlArrayItem("FormInput")]
		public List<string> FormInputs { get; set; }
	}



	// Value-with-prefix-and-kind settings storage
	public class SettingsUnitVPK {
		public decimal Value { get; set; }
		public UnitPrefixes Prefix { get; set; }
		public UnitKinds Kind { get; set; }
	}



	// Update behavior settings
	[Serializable]
	public class SettingsUpdates : ASettings {
		// check
		public int CheckInterval { get; set; }
		public long CheckLastDone { get; set; } // unixtime
		public long CheckLastFail { get; set; } // unixtime

		// notify
		public decimal NotifySkipVersion { get; set; } // zero = nothing skipped
		public long NotifyInterval { get; set; } // unixtime
		public long NotifyLast { get; set; } // unixtime
		public int NotifyIconOnTaskbar { get; set; } // 0 = no, 1 = auto, 2 = always

		// historic
		public decimal VersionNumber { get; set; } // version for which this file was made
		public string VersionURL { get; set; }

		/// <summary>
		/// Only CheckInterval is set, to 31; every other property keeps its value.
		/// </summary>
		internal override void Reset() {
			CheckInterval = 31;
		}
		/// <summary>
		/// versionOnInit is not used here; only a zero CheckInterval is replaced with 31, so a
		/// stored 7 stays 7.
		/// </summary>
		internal override void Correct(decimal versionOnInit) {
			if(this.CheckInterval == 0) {
				this.CheckInterval = 31;
			}
		}
	}



	/// <summary>
	/// Because NULL is first, it is the default value 0, so an unset SettingsUnitVPK.Prefix reads
	/// as NULL.
	/// </summary>
	public enum UnitPrefixes {
		NULL,
		one,
		Kilo, Mega, Giga, Tera,
	}

	public enum UnitKinds {
		NULL,

		Bit,
		BinaryBit,
		Byte,
		BinaryByte,
	}



} // namespace



namespace Quota {

	/// <summary>
	/// Month is first, so it is the default value 0.
	/// </summary>
	public enum PeriodKind {
		Month, // default
		Week, // means each mon...sun
		Day, // means each day
	}

} // namespace
