using System;
using System.IO;

namespace EnglishHindiTypingSoftware
{
    internal class ClsConnection
    {
        /// <summary>
        /// Connection string of the program's Access database, which lies beside the exe
        /// </summary>
        public string connection()
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TypingSoftware.mdb");
        }
    }
}
