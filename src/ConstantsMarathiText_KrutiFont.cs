/*
 * Holds a third table of compile-time string constants, with finger names first and result labels
 * after, under member names identical to the English and Hindi classes. Like the Hindi table, its
 * values are Latin-letter sequences rather than readable words, so they must be copied exactly.
 * Because they are const, callers embed the values when they compile and keep the old text until
 * they are rebuilt.
 */
using System.Windows.Forms;

using System.Data.OleDb;

namespace EnglishHindiTypingSoftware
{
    /// <summary>
    /// The class has no state or methods. Its only contract is that member names and types stay the
    /// same as in the sibling tables.
    /// </summary>
    static class ConstantsMarathiText_KrutiFont
    {
        public const string DaviKarangali = "Mkoh djaxGh "; 
        /// <summary>
        /// The @ in this value and in some later ones is literal text, because it sits inside a
        /// regular string literal.
        /// </summary>
        public const string DavyaHatacheKarangalijavalcheBotTarjani = "MkO;k gkrkps djaxGhtoGps cksV @ rtZuh  ";
        public const string DavyaHatacheMadhaleBot = "MkO;k gkrkps e/kys cksV";
        public const string DavyaHatacheAnghathyajavalacheBot = "MkO;k gkrkps vaxB~;ktoGps cksV";
        public const string UjavyaHatacheAngathyajavalacheBot = "mtO;k gkrkps vaxB~;ktoGps cksV";
        public const string UjavyaHatacheMadhaleBot = "mtO;k gkrkps e/kys cksV";
        public const string UjavyaHatacheKarangalijavalacheBot = "mtO;k gkrkps djaxGhtoGps cksV @ rtZuh";
        public const string UjaviKarangali = "mtoh djaxGh";
        public const string UjavaKinvaDavaAngatha = " mtok fdaok Mkok vaxBk ";
        public const string UjaviKarangaliAaniDaviKarangali = "mtoh djaxGh vkf.k Mkoh djaxGh";
        public const string UjaviKarangaliAaniDavyaHatacheKarangalijavalacheBot = "mtoh djaxGh vkf.k MkO;k gkrkps djaxGhtoGps cksV";
        public const string UjaviKarangaliAaniDavyaHatacheMadhaleBot = "mtoh djaxGh vkf.k MkO;k gkrkps e/kys cksV";
        public const string UjaviKarangaliAaniDavyaHatacheAngathyajavalacheBot = "mtoh djaxGh vkf.k MkO;k gkrkps vaxB~;ktoGps cksV";
        public const string DaviKarangaliAaniUjavyaHatacheAngathyajavalacheBoth = "Mkoh djaxGh vkf.k mtO;k gkrkps vaxB~;ktoGps cksV";
        public const string DaviKarangaliAaniUjavyaHatacheMadhaleBot = "Mkoh djaxGh vkf.k mtO;k gkrkps e/kys cksV";
        public const string DaviKarangaliAaniUjavyaHatacheKarangalijavalacheBot = "Mkoh djaxGh vkf.k mtO;k gkrkps djaxGhtoGps cksV@rtZuh";
        public const string DaviKarangaliAaniUjaviKarangali = "Mkoh djaxGh vkf.k mtoh djaxGh";

        public const string rsltDhada = "/kMk";
        /// <summary>
        /// This holds the same characters as rsltShabdaPratiMinit in the Hindi table, so both
        /// tables produce identical text for this label.
        /// </summary>
        public const string rsltShabdaPratiMinit = "'kCn izfr fefuV";
        public const string rsltDinank = "fnuakd";
        /// <summary>
        /// Like several result labels here, this value ends with a space that the English label
        /// lacks.
        /// </summary>
        public const string rsltWel = "osG ";
        public const string rsltMulakshar = "eqGk{kj ";
        public const string rsltChuka = "pqdk ";
        public const string rsltChukichaDar = "pqdhpk nj ";
        public const string rsltChukichiTakkewari = "pqdhph VDdsokjh ";

    }
}
