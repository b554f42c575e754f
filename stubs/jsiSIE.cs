// jsiSIE: a small working SIE file reader, written for this program in place of the outside jsiSIE
// library. It has only the members the program calls. It reads the #FLAGGA, #SIETYP, #OMFATTN, #KONTO,
// #KTYP, #SRU and #PSALDO records of an SIE file (code page 437) and ignores every other record.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace jsiSIE
{
    public class SieDocument
    {
        /// <summary>When false, a file with period balances but no #OMFATTN is rejected.</summary>
        public bool IgnoreMissingOMFATTNING { get; set; }

        /// <summary>File type from #SIETYP (1 when the file has no #SIETYP).</summary>
        public int SIETYP { get; private set; }

        /// <summary>Date from #OMFATTN: the day the balances run up to. Null when the file has none.</summary>
        public DateTime? OMFATTN { get; private set; }

        /// <summary>Accounts by account number.</summary>
        public Dictionary<string, SieAccount> KONTO { get; private set; } = new Dictionary<string, SieAccount>();

        /// <summary>Period balances (#PSALDO) in file order.</summary>
        public List<SiePeriodValue> PSALDO { get; private set; } = new List<SiePeriodValue>();

        /// <summary>
        /// Reads the file, replacing whatever an earlier read left. Throws when the file is not SIE
        /// (its first record is not #FLAGGA) or a record needed here is malformed.
        /// </summary>
        public void ReadDocument(string fileName)
        {
            SIETYP = 0;
            OMFATTN = null;
            KONTO = new Dictionary<string, SieAccount>();
            PSALDO = new List<SiePeriodValue>();

            string[] lines = File.ReadAllLines(fileName, Encoding.GetEncoding(437));
            bool first = true;
            for (int i = 0; i < lines.Length; i++)
            {
                List<Field> f = Split(lines[i]);
                if (f.Count == 0)
                    continue;
                string tag = f[0].Text.ToUpperInvariant();
                if (first)
                {
                    if (tag != "#FLAGGA")
                        throw new InvalidDataException("Filen är inte en SIE-fil: första posten är inte #FLAGGA (" + fileName + ").");
                    first = false;
                }
                try
                {
                    ReadRecord(tag, f);
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentOutOfRangeException)
                {
                    throw new InvalidDataException("Felaktig post på rad " + (i + 1) + ": " + lines[i], ex);
                }
            }
            if (first)
                throw new InvalidDataException("Filen är tom: " + fileName);
            if (SIETYP == 0)
                SIETYP = 1;
            if (!IgnoreMissingOMFATTNING && OMFATTN == null && PSALDO.Count > 0)
                throw new InvalidDataException("#OMFATTN saknas i " + fileName);
        }

        private void ReadRecord(string tag, List<Field> f)
        {
            switch (tag)
            {
                case "#SIETYP":
                    SIETYP = int.Parse(Text(f, 1), CultureInfo.InvariantCulture);
                    break;
                case "#OMFATTN":
                    OMFATTN = DateTime.ParseExact(Text(f, 1), new[] { "yyyyMMdd", "yyyy-MM-dd" },
                        CultureInfo.InvariantCulture, DateTimeStyles.None);
                    break;
                case "#KONTO":
                    Account(Text(f, 1)).Name = f.Count > 2 ? f[2].Text : "";
                    break;
                case "#KTYP":
                    Account(Text(f, 1)).Type = Text(f, 2);
                    break;
                case "#SRU":
                    Account(Text(f, 1)).SRU.Add(Text(f, 2));
                    break;
                case "#PSALDO":
                    ReadPeriodValue(f);
                    break;
            }
        }

        // #PSALDO årsnr period konto {objektlista} saldo [kvantitet]
        private void ReadPeriodValue(List<Field> f)
        {
            var v = new SiePeriodValue
            {
                YearNr = int.Parse(Text(f, 1), CultureInfo.InvariantCulture),
                Period = int.Parse(Text(f, 2), CultureInfo.InvariantCulture),
                Account = Account(Text(f, 3)),
            };
            int next = 4;
            if (f.Count > 4 && f[4].IsObjectList)
            {
                List<Field> o = Split(f[4].Text);
                if (o.Count % 2 != 0)
                    throw new FormatException("Objektlistan har ett udda antal fält.");
                if (o.Count > 0)
                {
                    v.Objects = new List<SieObject>();
                    for (int k = 0; k < o.Count; k += 2)
                        v.Objects.Add(new SieObject
                        {
                            DimensionNumber = int.Parse(o[k].Text, CultureInfo.InvariantCulture),
                            Number = o[k + 1].Text,
                        });
                }
                next = 5;
            }
            v.Amount = Number(Text(f, next));
            if (f.Count > next + 1)
                v.Quantity = Number(f[next + 1].Text);
            PSALDO.Add(v);
        }

        private SieAccount Account(string number)
        {
            SieAccount a;
            if (!KONTO.TryGetValue(number, out a))
            {
                a = new SieAccount { Number = number, Name = "" };
                KONTO.Add(number, a);
            }
            return a;
        }

        private static decimal Number(string s)
        {
            return decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        private static string Text(List<Field> f, int i)
        {
            if (i >= f.Count)
                throw new FormatException("Fält " + i + " saknas.");
            return f[i].Text;
        }

        private struct Field
        {
            public string Text;
            public bool IsObjectList;
        }

        // Splits a record into fields: separated by blanks or tabs; "quoted" (with \" as an escaped
        // quote); {object list} is one field holding the text between the braces.
        private static List<Field> Split(string line)
        {
            var fields = new List<Field>();
            int i = 0;
            while (true)
            {
                while (i < line.Length && (line[i] == ' ' || line[i] == '\t'))
                    i++;
                if (i >= line.Length)
                    return fields;
                var sb = new StringBuilder();
                if (line[i] == '"')
                {
                    for (i++; i < line.Length && line[i] != '"'; i++)
                    {
                        if (line[i] == '\\' && i + 1 < line.Length && line[i + 1] == '"')
                            i++;
                        sb.Append(line[i]);
                    }
                    i++;
                    fields.Add(new Field { Text = sb.ToString() });
                }
                else if (line[i] == '{')
                {
                    bool quoted = false;
                    for (i++; i < line.Length && (quoted || line[i] != '}'); i++)
                    {
                        if (line[i] == '\\' && quoted && i + 1 < line.Length && line[i + 1] == '"')
                            sb.Append(line[i++]);
                        else if (line[i] == '"')
                            quoted = !quoted;
                        sb.Append(line[i]);
                    }
                    i++;
                    fields.Add(new Field { Text = sb.ToString(), IsObjectList = true });
                }
                else
                {
                    for (; i < line.Length && line[i] != ' ' && line[i] != '\t'; i++)
                        sb.Append(line[i]);
                    fields.Add(new Field { Text = sb.ToString() });
                }
            }
        }
    }

    public class SieAccount
    {
        public string Number { get; set; }
        public string Name { get; set; }
        /// <summary>T, S, K or I from #KTYP; null when the file has no #KTYP for the account.</summary>
        public string Type { get; set; }
        /// <summary>SRU codes from #SRU; empty when there are none.</summary>
        public HashSet<string> SRU { get; } = new HashSet<string>();
    }

    public class SiePeriodValue
    {
        /// <summary>0 = this financial year, -1 = the one before.</summary>
        public int YearNr { get; set; }
        /// <summary>The month as yyyymm, e.g. 201503.</summary>
        public int Period { get; set; }
        public SieAccount Account { get; set; }
        /// <summary>The objects of the row; null when the object list is empty ({}).</summary>
        public List<SieObject> Objects { get; set; }
        public decimal Amount { get; set; }
        public decimal Quantity { get; set; }
    }

    public class SieObject
    {
        /// <summary>The dimension the object belongs to (1 = result unit, 6 = project, ...).</summary>
        public int DimensionNumber { get; set; }
        /// <summary>The object's number (code) within the dimension.</summary>
        public string Number { get; set; }
    }
}
