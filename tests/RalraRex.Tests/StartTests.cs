using System;
using RalraRex.Popups;
using Xunit;

namespace RalraRex.Tests
{
    public class StartTests
    {
        [Fact]
        public void PreSignupRotationSignalsWhenItsPopupsHaveClosed()
        {
            RalraRex.Brands.Brand.appName = "BeldaTia Backup";
            PreSignupRotation.popupDisplayMilliseconds = 700;
            PreSignupRotation rotation = new PreSignupRotation( true, "http://www.productsite.example/signup" );
            Assert.False( rotation.popupsdone.WaitOne( 300 ) );
            Assert.True( rotation.popupsdone.WaitOne( 20000 ) );
        }
    }
}
