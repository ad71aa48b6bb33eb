/*
 * Component counterpart of NostalgiaClass: construction validates a license for the runtime type.
 */
using System.ComponentModel;

namespace Lormenix.Nostalgia {
	[LicenseProvider(typeof(NostalgiaLP))]
	public class NostalgiaComponent : Component	{

		public NostalgiaComponent()	{
			LicenseManager.Validate(GetType());
		}
	}
}
