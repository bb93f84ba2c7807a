using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Resources;
using DRAVEVIO.PCM.US.Tiger.ANSICatalogNumber;
using Xunit;

namespace DRAVEVIO.PCM.Tests
{
	/// <summary>
	/// ConnPackPath is static and found once per process, so every test uses the root it finds.
	/// </summary>
	public class ConnPackResourceManagerTests
	{
		/// <summary>
		/// The folder two above DRAVEVIO.PCM.dll, where ConnPackPath looks for Language support.
		/// </summary>
		static readonly string Root = Path.GetFullPath(Path.Combine(
			Path.GetDirectoryName(typeof(ConnPackResourceManager).Assembly.Location), "..", ".."));

		/// <summary>
		/// Writes Language support/<paramref name="fileName"/>.resources under Root.
		/// </summary>
		static void WriteResources(string fileName, string id, string text)
		{
			Directory.CreateDirectory(Path.Combine(Root, "Language support"));
			using (ResourceWriter writer = new ResourceWriter(Path.Combine(Root, "Language support", fileName + ".resources")))
			{
				writer.AddResource(id, text);
			}
		}

		[Fact]
		public void GetStringReadsTheCultureFileOrFallsBack()
		{
			Assert.Equal(Path.Combine(Root, "Language support") + Path.DirectorySeparatorChar, ConnPackResourceManager.ConnPackPath);
			WriteResources("Strings", "Greeting", "Hello\\nworld");
			WriteResources("Strings.de", "Greeting", "Hallo");

			ConnPackResourceManager manager = new ConnPackResourceManager("Strings");
			Assert.Equal("Hallo", manager.GetString("Greeting", new CultureInfo("de-AT")));
			Assert.Equal("Hello\nworld", manager.GetString("Greeting", new CultureInfo("fr-FR")));

			// The files read are closed again, so they can be rewritten at once.
			WriteResources("Strings.de", "Greeting", "Hallo");
		}

		[Fact]
		public void GetStringThrowsWithoutFileOrId()
		{
			WriteResources("Partial", "OnlyInDefault", "x");
			WriteResources("Partial.de", "Other", "y");

			Assert.Throws<ApplicationException>(() => new ConnPackResourceManager("Missing").GetString("Greeting", new CultureInfo("de-AT")));
			Assert.Throws<KeyNotFoundException>(() => new ConnPackResourceManager("Partial").GetString("OnlyInDefault", new CultureInfo("de-AT")));
		}

		[Fact]
		public void ConnPackPathRejectsEmptyOrMissingFolder()
		{
			Assert.Throws<ArgumentNullException>(() => ConnPackResourceManager.ConnPackPath = "");
			Assert.Throws<ArgumentException>(() => ConnPackResourceManager.ConnPackPath = Path.Combine(Root, "no such folder"));
		}
	}
}
