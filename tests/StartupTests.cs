/*
 * Checks that Startup keeps its four values as lines of settings.ini in the folder it is given.
 * Each test works in a fresh folder under the temp path, which is deleted afterwards.
 */
using System;
using System.IO;
using NUnit.Framework;

namespace PrideVo.Tests
{
    [TestFixture]
    public class StartupTests
    {
        private String dir;

        [SetUp]
        public void MakeFolder()
        {
            dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
        }

        [TearDown]
        public void RemoveFolder()
        {
            Directory.Delete(dir, true);
        }

        [Test]
        public void FirstStartWritesTheFourDefaults()
        {
            new Startup(dir);
            Assert.AreEqual(new[] { "firmwarePath=", "voicePath=", "comPort=", "useStatic=N" },
                File.ReadAllLines(Path.Combine(dir, "settings.ini")));
        }

        [Test]
        public void EachValueIsStoredAndTheOtherLinesKept()
        {
            new Startup(dir);
            new Startup("/dev/ttyUSB0", dir);
            // A null argument leaves that value as stored, so each call changes one line and keeps
            // the other three; the next Startup reads all four back.
            new Startup(null, null, "Y", dir);
            new Startup("fw.hex", null, null, dir);
            new Startup(null, "voice.bin", null, dir);

            Startup read = new Startup(dir);
            Assert.AreEqual("fw.hex", read.firmwarePath);
            Assert.AreEqual("voice.bin", read.voicePath);
            Assert.AreEqual("/dev/ttyUSB0", read.comPort);
            Assert.AreEqual("Y", read.useStaticChecked);
        }
    }
}
