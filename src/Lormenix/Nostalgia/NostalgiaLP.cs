using System;
using System.ComponentModel;

namespace Lormenix.Nostalgia
{
	/// <summary>
	/// Licence provider of the Nostalgia classes and components. The maker's licence keys are not
	/// part of this source, so it grants no licence: LicenseManager.Validate throws
	/// LicenseException, and constructing any Nostalgia class or component fails.
	/// </summary>
	public class NostalgiaLP : LicenseProvider
	{
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			return null;
		}
	}
}
