using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace Seltevel.Licensing
{
	// *************************************************************		
	//
	// A value type with information about the number of days left
	// of a license
	//
	// *************************************************************		
	public struct LicenseInfo
	{
		/// <summary>
		/// The values are implicit, 0 through 3, so the order must be kept.
		/// </summary>
		public enum LicenseType
		{
			NoLicense,   //not currently used
			Standalone,  //nodelocked and commuter type licenses, where roaming is disabled
			Floating,    //floating licenses from a floating license server
			Roaming      //commuter types licenses, where roaming is enabled
		}
		/// <summary>
		/// This is a mutable value type, so copies do not share changes.
		/// </summary>
		public LicenseType type;
		/// <summary>
		/// This field is given in days and is not a date.
		/// </summary>
		public int numRoamDays;    // the maximum number of roam days for a commuter license
		public int numDays;        // the number of days left that a license is valid
		                           // valid only if handle & ~(StatusLicensed|StatusExpired|StatusFloating) == 0
	}

	/// <summary>
	/// A value type used to get information about, or configure a license.
	/// </summary>
	public struct LicenseInformation
	{
		/// <summary>
		/// Reference fields in a struct default to null, so an unfilled value has null strings and
		/// a null features dictionary.
		/// </summary>
		public String product;	// The product name, "SelteVel"
		public String licenseLevel;	// Information about the license level, "Platinum Sweden/Writable"
		public String version;	// The SelteVel version name. E.g. "13.1.1.1"
		public string language;	// The active product language. E.g. "EN"
		public String licenseType;	/// The type of license that has been acquired.
		public String expiration;	/// The expiration date of the license.
		/// <summary>
		/// This is a day count, separate from the expiration string above.
		/// </summary>
		public int daysLeft;	/// Days left until license expiration.
		public String id;	// The license handle.
		/// <summary>
		/// Holds a LockType, which differs from LicenseInfo.LicenseType in both names and values.
		/// </summary>
		public LockType lockingType;	// What type of locking/licensing mechanism that is used.
		/// <summary>
		/// Maps feature names to whether each feature is enabled. It is null unless assigned.
		/// </summary>
		public Dictionary<string, bool> features;  // Container for all the LicenseLevelFeatures.
		public String server;	// The server id string. ESD Serial number or floating server id.
		public String hostid;	// A string identifying the licenses, e.g. "DongleID: 00000000,n/a,statecode=12"
		/// <summary>
		/// Kept separately from daysLeft, so the two fields are not derived from each other.
		/// </summary>
		public bool isExpired; 	// Equal to true if the license period has expired.
	}

	/// <summary>
	/// License statuses
	/// </summary>
	public enum LicenseStatus
	{
		/// <summary>
		/// The values are implicit: None is 0, Active is 1, Trial is 2.
		/// </summary>
		None,
		Active,
		Trial,
	}

	/// <summary>
	/// Licensing types
	/// </summary>
	public enum LockType
	{
		/// <summary>
		/// The values are implicit, 0 through 3, and do not line up with LicenseInfo.LicenseType,
		/// where Floating is 2 rather than 1.
		/// </summary>
		NodeLocked,	/// The licensed node-locked or standalone
		Floating, /// The license is provided by a floating license server
		Roaming, /// The license is provided by the roaming license client
		Flexnet, // The licensing is provided by Merced classic licensing mechanism
	}

	/// <summary>
	///  The LicensedFeature enum provides a way to obtain feature information 
	/// from AcadLicense LicenseInformation.
	///  The values are the byte ordinal values of the _LICENSELEVEL_* bits.
	/// </summary>
	public enum LicensedFeature
	{
		/// <summary>
		/// Standard and Platinum both have the value 0, so they cannot be told apart after
		/// conversion, and 1 is used by no member.
		/// </summary>
		Standard = 0,	// Standard has this enum value but LicensedFeature does not contain any Standard bit.
		Platinum = 0, // Platinum product variant
		Communicator = 2,  // Platinum Communicator variant
		Bim = 3, // Platinum Bim variant
		Mechanical = 4, // Platinum Mechanical variant
	}

	/// <summary>
	/// Carbon statuses
	/// </summary>
	public struct StatusCode
	{
		/// <summary>
		/// A bare integer wrapper; its default value is 0.
		/// </summary>
		public int code;
	};
}    
