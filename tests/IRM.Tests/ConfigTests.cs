using System;
using IRM;
using Xunit;

namespace IRM.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void Smoke()
        {
            Assert.Equal("x", Config.Decrypt(Config.Encrypt("x")));
            Console.WriteLine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
        }
    }
}
