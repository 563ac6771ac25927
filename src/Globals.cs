/*
 * Holds application-wide static state that any form can read or change: the logged-in user's
 * details, the current language code, and the shared fonts, font sizes, grid heights and colours.
 * Apart from the cellMaxLength constant, every member is a plain mutable static, so a change made
 * anywhere is seen everywhere.
 */
using System.Drawing;

namespace CRM
{
    public static class Globals
    {
        public const int cellMaxLength = 50;
        public static string LoginPID;
        public static int LoginUserId;
        public static string LoginUserNo;
        public static string LoginUserName;
        public static bool LoginisAdmin;
        public static string LoginUserDeptd;
        public static string SystemName;
        public static EMessages EMessages;

        /// <summary>
        /// Language starts equal to Cht. The three fields below hold the codes it can be compared
        /// against.
        /// </summary>
        public static string Language = "CHT";
        public static string Cht = "CHT";
        public static string Eng = "ENG";
        public static string Thai = "THAI";

        public static bool PowerCheck = false;

        /// <summary>
        /// Both Font objects are created once, when the class is first used, and every caller
        /// shares the same instances.
        /// </summary>
        public static Font font = new Font("Arial Unicode MS", 9.75f, FontStyle.Regular);
        public static Font fontB = new Font("Arial Unicode MS", 9.75f, FontStyle.Bold);
        public static string fontstyle = "Arial Unicode MS";
        public static float fontsizeB = (float)(10);
        public static float fontsizeS = (float)(9);
        public static float PfontsizeB = 11;
        public static float PfontsizeS = 10;

        public static int GridHeaderHeight = 40;
        public static int GridFooterHeight = 35;

        /// <summary>
        /// ColorTranslator.FromHtml turns each hex string into a Color once, at class
        /// initialisation.
        /// </summary>
        public static System.Drawing.Color GridHearderColor = System.Drawing.ColorTranslator.FromHtml("#A8A8A8");
        public static System.Drawing.Color GridFooterColor = System.Drawing.ColorTranslator.FromHtml("#E9E9E9");
        public static System.Drawing.Color ReadonlyColor = System.Drawing.ColorTranslator.FromHtml("#E9E9E9 ");
        public static System.Drawing.Color GridReadonlyColor = System.Drawing.ColorTranslator.FromHtml("#E9E9E9");

        public static System.Drawing.Color GridHistoryColor = System.Drawing.ColorTranslator.FromHtml("#FCFBCC");
    }
}
