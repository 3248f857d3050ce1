// Stand-in for the Unity engine's TextAsset (engine not rebuilt): a text file's contents.
namespace UnityEngine
{
	public class TextAsset : Object
	{
		private string contents;

		public TextAsset(string text)
		{
			contents = text;
		}

		public string text
		{
			get { return contents; }
		}
	}
}
