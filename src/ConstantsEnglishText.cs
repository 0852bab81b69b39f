/*
 * Holds English text as compile-time string constants: one group names single fingers or pairs of
 * fingers, the other labels lesson results. The sibling tables declare the same member names, so a
 * caller switches tables by choosing which class it reads. Because const values are copied into
 * callers when they compile, edits here take effect only after those callers are rebuilt.
 */
using System;
using System.Windows.Forms;

using System.Data.OleDb;

namespace EnglishHindiTypingSoftware
{
    /// <summary>
    /// The class is static and holds only constants, so it has no state and needs no setup.
    /// </summary>
    static class ConstantsEnglishText
    {
        /// <summary>
        /// Some values keep leading or trailing spaces exactly as written, such as this one and the
        /// thumb entry, so any concatenation or equality check includes that padding.
        /// </summary>
        public const string DaviKarangali = "Left Pinky Finger "; 
        public const string DavyaHatacheKarangalijavalcheBotTarjani = "Left Ring Finger ";
        public const string DavyaHatacheMadhaleBot = "Left Middle Finger";
        public const string DavyaHatacheAnghathyajavalacheBot = "Left Index Finger";
        public const string UjavyaHatacheAngathyajavalacheBot = "Right Index Finger";
        public const string UjavyaHatacheMadhaleBot = "Right Middle Finger";
        public const string UjavyaHatacheKarangalijavalacheBot = "Right Ring Finger";
        public const string UjaviKarangali = "Right Pinky Finger";
        public const string UjavaKinvaDavaAngatha = " Right OR Left Thumb ";
        public const string UjaviKarangaliAaniDaviKarangali = "Right and Left Pinky Fingers";
        public const string UjaviKarangaliAaniDavyaHatacheKarangalijavalacheBot = "Right Pinky Finger and Left Ring Finger" ;
        public const string UjaviKarangaliAaniDavyaHatacheMadhaleBot = "Right Pinky Finger and Left Middle Finger";
        public const string UjaviKarangaliAaniDavyaHatacheAngathyajavalacheBot = "Right Pinky Finger and Left Index Finger";
        public const string DaviKarangaliAaniUjavyaHatacheAngathyajavalacheBoth = "Left Pinky Finger and Right Index Finger";
        public const string DaviKarangaliAaniUjavyaHatacheMadhaleBot = "Left Pinky Finger and Right Middle Finger";
        public const string DaviKarangaliAaniUjavyaHatacheKarangalijavalacheBot = "Left Pinky Finger and Right Ring Finger";
        public const string DaviKarangaliAaniUjaviKarangali = "Left and Right Pinky Finger";

        /// <summary>
        /// Each of the three tables declares the same eight result-label members, so reading
        /// rsltChuka from any table gives that table's label for mistakes.
        /// </summary>
        public const string rsltDhada = "Lesson";
        public const string rsltShabdaPratiMinit = "Words Per Min";
        public const string rsltDinank = "Date";
        public const string rsltWel = "Time";
        public const string rsltMulakshar = "Alphabet";
        public const string rsltChuka = "Mistakes";
        public const string rsltChukichaDar = "Incorrect Rate";
        public const string rsltChukichiTakkewari = "% of Mistakes";

    }
}
