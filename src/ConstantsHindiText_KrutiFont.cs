/*
 * Holds a second table of compile-time string constants that matches ConstantsEnglishText member
 * for member, so a caller can swap tables without changing member names. The values are written as
 * Latin-letter sequences rather than readable words. Edit them only as exact copies of their
 * source text, because one changed character changes what is shown.
 */
using System.Windows.Forms;

using System.Data.OleDb;

namespace EnglishHindiTypingSoftware
{
    /// <summary>
    /// There are seventeen finger members and eight result members here, the same counts as in the
    /// other two tables. A member added to one class needs a same-named counterpart in the others
    /// for any caller that switches between them.
    /// </summary>
    static class ConstantsHindiText_KrutiFont
    {
        /// <summary>
        /// Several values end in one or two spaces, as here and in the next entry, and that padding
        /// is part of the constant.
        /// </summary>
        public const string DaviKarangali = "ck;h dkuh maxyh "; 
        public const string DavyaHatacheKarangalijavalcheBotTarjani = "ck, gkFk dh vukfedk  ";
        public const string DavyaHatacheMadhaleBot = "ck, gkFk dh e/;ek ";
        public const string DavyaHatacheAnghathyajavalacheBot = "ck, gkFk dh rtZuh ";
        public const string UjavyaHatacheAngathyajavalacheBot = "nk;s gkFk dh rtZuh ";
        public const string UjavyaHatacheMadhaleBot = "nk;s gkFk dh e/;ek ";
        public const string UjavyaHatacheKarangalijavalacheBot = "nk;s gkFk dh vukfedk ";
        public const string UjaviKarangali = "nk;h dkuh maxyh";
        public const string UjavaKinvaDavaAngatha = " nk;k ;k ck;k vaxwBk ";
        public const string UjaviKarangaliAaniDaviKarangali = "nk;h vkSj ck;h dkuh maxyh ";
        public const string UjaviKarangaliAaniDavyaHatacheKarangalijavalacheBot = "nk;h dkuh maxyh vkSj ck, gkFk dh vukfedk ";
        public const string UjaviKarangaliAaniDavyaHatacheMadhaleBot = "nk;s gkFk dh vukfedk ck, gkFk dh e/;ek ";
        public const string UjaviKarangaliAaniDavyaHatacheAngathyajavalacheBot = "nk;h dkuh maxyh vkSj ck, gkFk dh rtZuh ";
        public const string DaviKarangaliAaniUjavyaHatacheAngathyajavalacheBoth = "ck, gkFk dh dkuh maxyh vkSj nk;s gkFk dh rtZuh ";
        public const string DaviKarangaliAaniUjavyaHatacheMadhaleBot = "ck, gkFk dh dkuh maxyh vkSj nk;s gkFk dh e/;ek";
        public const string DaviKarangaliAaniUjavyaHatacheKarangalijavalacheBot = "ck, gkFk dh dkuh maxyh vkSj nk;s gkFk dh vukfedk ";
        public const string DaviKarangaliAaniUjaviKarangali = "ck;h vkSj nk;h dkuh maxyh ";

        /// <summary>
        /// Result labels follow. rsltWel ends with a space, unlike its English counterpart.
        /// </summary>
        public const string rsltDhada = "ikB";
        public const string rsltShabdaPratiMinit = "'kCn izfr fefuV";
        public const string rsltDinank = "rkfj[k";
        public const string rsltWel = "le; ";
        public const string rsltMulakshar = "o.k Zekyk ";
        public const string rsltChuka = "xyfr;kWa";
        public const string rsltChukichaDar = "xyfr;ksadk Lrj";
        public const string rsltChukichiTakkewari = "xyfr;ksadk izfr'kr";
        
    }
}
