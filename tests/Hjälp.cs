using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using KlientData;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Varje test körs i en egen tom arbetsmapp, eftersom programmet sparar sina filer där.
    /// </summary>
    public abstract class IArbetsmapp : IDisposable
    {
        readonly string sFöre = Environment.CurrentDirectory;
        protected readonly string sMapp = Path.Combine(Path.GetTempPath(), "test-" + Guid.NewGuid().ToString("N"));

        protected IArbetsmapp()
        {
            Directory.CreateDirectory(sMapp);
            Environment.CurrentDirectory = sMapp;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = sFöre;
            try { Directory.Delete(sMapp, true); } catch (IOException) { }
        }

        /// <summary>
        /// Behovet för en schemavecka: en assistent 08:00-16:00 de iDagar första dagarna (måndag först).
        /// Veckan är 8 rader (dagarna och summaraden) med dag, tid och 96 kvartar.
        /// </summary>
        protected static KalenderData EnSchemavecka(int iDagar)
        {
            List<List<string>> rader = new List<List<string>>();
            for (int dag = 0; dag < 8; dag++)
            {
                List<string> rad = new List<string> { "", "" };
                for (int kvart = 0; kvart < 96; kvart++)
                    rad.Add(dag < iDagar && kvart >= 32 && kvart < 64 ? "1" : "");
                rader.Add(rad);
            }
            return new KalenderData(1, 0, 0, new List<string>(), rader, null);
        }

        /// <summary>Läser ett privat fält i ett av programmets fönster.</summary>
        protected static T Fält<T>(object o, string sNamn)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(sNamn, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, sNamn);
        }

        /// <summary>Anropar en privat metod, t.ex. en knapps Click-hanterare.</summary>
        protected static object Anropa(object o, string sNamn, params object[] args)
        {
            return o.GetType().GetMethod(sNamn, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }
    }
}
