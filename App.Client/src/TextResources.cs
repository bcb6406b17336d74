/*
 * Turns encoded literals back into text by XORing each character with a byte from a 16-byte table
 * read from an embedded resource, whose name BuildKey produces. The nested singleton is built on
 * the first Decode call, so the resource is read once and shared by all later calls.
 */
using System.IO;
using System.Reflection;

namespace App.Client
{
	internal sealed class TextResources
	{
		public static string Decode(string text, int key)
			=> EmbeddedResources.Instance.DecodeText(text, key);

		public static string BuildKey()
		{
			char[] elements = "×ïáÌá".ToCharArray();
			for (int i = elements.Length - 1; i >= 0; i--)
				elements[i] = (char) (elements[i] ^ 134);
			return new string(elements);
		}

		private sealed class EmbeddedResources
		{
			private static readonly NameProvider ResourceName;
			public static readonly EmbeddedResources Instance;
			private byte[] keyBytes;

			static EmbeddedResources()
			{
				ResourceName = new NameProvider(BuildKey);
				Instance = new EmbeddedResources();
			}

			private EmbeddedResources()
			{
				Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourceName.Invoke());
				if (stream != null)
				{
					keyBytes = new byte[16];
					stream.Read(keyBytes, 0, keyBytes.Length);
				}
			}

			public string DecodeText(string text, int key)
			{
				char[] elements = text.ToCharArray();
				for (int i = text.Length - 1; i >= 0; i--)
					elements[i] = (char) (elements[i] ^ (keyBytes[key & 15] | key));
				return new string(elements);
			}
		}

		private delegate string NameProvider();
	}
}
