/*
 * Checks what AssetManager serves for a page path by comparing its bytes with files in the
 * repository and in node_modules, and checks the headers and icons it gives. Each test builds a
 * fresh AssetManager from one path and reads its stream through Served. Expected files are found
 * from Root, so the tests need the repository, with its installed packages, somewhere above the
 * output folder.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using TelraNex;
using Xunit;

namespace TelraNex.Tests
{
    public class AssetManagerTests
    {
        // the repository root, found from the test's output folder
        private static readonly string Root = FindRoot();

        private static string FindRoot()
        {
            var dir = new DirectoryInfo(System.AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the output folder until a folder holds package.json. If none does, dir
            // becomes null and the next check throws a NullReferenceException.
            while (!File.Exists(Path.Combine(dir.FullName, "package.json")))
            {
                dir = dir.Parent;
            }
            return dir.FullName;
        }

        private static byte[] Served(string path)
        {
            return new AssetManager(path).getAssetStream().ToArray();
        }

        [Theory]
        [InlineData("ui/login.html", "src/TelraNex/ui/login.html", "Content-Type: text/html")]
        [InlineData("ui/assets/lib/maps/world.js", "node_modules/jsvectormap/dist/maps/world.js", "Content-Type: application/javascript")]
        public void TextAssetIsServedAsUtf8WithoutBomAndWithItsContentType(string path, string source, string header)
        {
            // Exact byte equality means the served text may not gain a byte-order mark or any
            // re-encoding.
            Assert.Equal(File.ReadAllBytes(Path.Combine(Root, source)), Served(path));
            Assert.Equal(header, new AssetManager(path).getHeaders());
        }

        [Fact]
        public void FlagIsServedFromTheCircleFlagsPackage()
        {
            byte[] expected = File.ReadAllBytes(Path.Combine(Root, "node_modules/circle-flags/flags/as.svg"));

            Assert.NotEmpty(expected);
            Assert.Equal(expected, Served("ui/assets/img/flags/as.svg"));
        }

        [Fact]
        public void BgAndBgMainShareOneImage()
        {
            byte[] expected = File.ReadAllBytes(Path.Combine(Root, "src/TelraNex/ui/assets/img/bg-main.jpg"));

            Assert.NotEmpty(expected);
            Assert.Equal(expected, Served("ui/assets/img/bg.jpg"));
            Assert.Equal(expected, Served("ui/assets/img/bg-main.jpg"));
        }

        [Fact]
        public void AppIconPngIsReencodedAsPng()
        {
            byte[] served = Served("ui/assets/img/icon-telranex.png");

            // Only the first four bytes and the width are checked, so the test passes for any PNG
            // encoding of a 16-pixel-wide image.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, served.Take(4));
            using (var image = Image.FromStream(new MemoryStream(served)))
            {
                Assert.Equal(16, image.Width);
            }
        }

        [Theory]
        [InlineData("ui/nothing.html")]
        [InlineData("ui/assets/img/nothing.png")]
        [InlineData("ui/assets/img/flags/AS.svg")]
        public void UnknownPathGivesAnEmptyStream(string path)
        {
            Assert.Empty(Served(path));
        }

        [Theory]
        [InlineData("ui/main.html", "Content-Type: text/html")]
        [InlineData("ui/assets/img/bg.jpg", "Content-Type: image/jpeg")]
        [InlineData("ui/assets/img/logo-ip-white.png", "Content-Type: image/png")]
        [InlineData("ui/assets/css/core.css", "Content-Type: text/css")]
        [InlineData("ui/assets/img/flags/us.svg", "Content-Type: image/svg+xml")]
        [InlineData("ui/assets/css/phosphor/Phosphor.woff", "Content-Type: font/woff")]
        [InlineData("ui/assets/css/phosphor/Phosphor.woff2", "Content-Type: font/woff2")]
        [InlineData("ui/assets/js/core.js", "Content-Type: application/javascript")]
        [InlineData("favicon.ico", "")]
        [InlineData("ui/assets/css/phosphor/Phosphor.ttf", "")]
        [InlineData("ui/nothing.txt", "")]
        public void HeaderFollowsTheExtension(string path, string header)
        {
            Assert.Equal(header, new AssetManager(path).getHeaders());
        }

        [Fact]
        public void OnlyTheTrayIconPathGivesAnIcon()
        {
            Icon icon = new AssetManager("ui/assets/ico/telranex-icon.ico").getIconAsset();

            Assert.NotNull(icon);
            Assert.Equal(16, icon.Width);
            // Another .ico path still gives null, so the icon depends on the one path and not on
            // the extension.
            Assert.Null(new AssetManager("favicon.ico").getIconAsset());
        }
    }
}
