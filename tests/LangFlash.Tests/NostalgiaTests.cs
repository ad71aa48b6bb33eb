/*
 * Checks that constructing SystemWindow or WindowInformation throws LicenseException, because
 * NostalgiaLP grants no licence.
 */
using System;
using System.ComponentModel;
using Lormenix.Nostalgia;
using Xunit;

namespace LangFlash.Tests
{
    public class NostalgiaTests
    {
        [Fact]
        public void ConstructingWithoutALicenceThrows()
        {
            Assert.Throws<LicenseException>(() => new SystemWindow(IntPtr.Zero));
            Assert.Throws<LicenseException>(() => new WindowInformation());
        }
    }
}
