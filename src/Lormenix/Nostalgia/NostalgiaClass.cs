/*
 * Base type whose constructor validates a license through NostalgiaLP for the runtime type.
 */
using System.ComponentModel;

namespace Lormenix.Nostalgia
{
	[LicenseProvider(typeof(NostalgiaLP))]
	public class NostalgiaClass
	{

		public NostalgiaClass()
		{
			LicenseManager.Validate(GetType());
		}

	}
}
