/*
 * Holds program-wide settings as static fields of the nested Cfg struct, so all code reads and
 * writes one shared copy without creating an instance.
 */
using System.Windows.Forms;

namespace HDWall
{
    class Structs
    {
        public Structs()
        {

        }

        /// <summary>
        /// Every field is static, so Cfg instances carry no data; fields without an initializer,
        /// such as the paths, start as null until assigned.
        /// </summary>
        public struct Cfg
        {
            public static string CFCexePath;
            public static string SetupDLLPath;
            public static string TopManilaFilename = "70083a29_manila";
            public static string BottomManilaFilename = "77feee1d_manila";
            public static string LeftManilaFilename = "29cff4fe_manila";
            public static string RightManilaFilename = "058acf31_manila";
            public static string ProfilesXMLPath;
            public static bool UseCFCCompression = true;
            public static bool UltraHQCompression = false;
            public static int PBOffset = -2;
            public static bool LandscapeMode = false;
            /// <summary>
            /// Portrait and landscape each keep their own current filename, paired with the
            /// separate images below.
            /// </summary>
            public static string CurrentFilenamePortrait = "def_p";
            public static string CurrentFilenameLandscape = "def_l";
            public static string CurrentProfile = "Profile";
            public static int CurrentProfileIndex = 0;
            public static bool DisplayClock = true;
            public static string OutputFolder;
            public static bool CreatedPW = false;
            public static bool CreatedLW = false;
            public static System.Drawing.Image imgPortrait;
            public static System.Drawing.Image imgLandscape;
        }
    }
}
