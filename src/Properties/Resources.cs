using System.IO;

namespace JarisFLVPackager.Properties
{
    /// <summary>
    /// The files that the build embeds in the program.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// The player movie that every package carries as JarisFLVPlayer.swf.
        /// </summary>
        internal static byte[] JarisFLVPlayer
        {
            get
            {
                using (Stream resource = typeof(Resources).Assembly.GetManifestResourceStream("JarisFLVPackager.Properties.JarisFLVPlayer.swf"))
                using (MemoryStream bytes = new MemoryStream())
                {
                    resource.CopyTo(bytes);
                    return bytes.ToArray();
                }
            }
        }
    }
}
