/*
 * Builds and checks key strings in which each character is picked from a shared alphabet string.
 * The character's position in that string encodes one field: a random start factor, the year, the
 * month, the user count, the serial number, the revision or a checksum. CreateKey splits the user
 * count into two base-12 digits and the serial number into four, multiplies each digit plus one by
 * a factor from a rotating sequence, and appends a checksum character. ReadKeyCompare and ReadKey
 * reverse this: they rebuild the factor sequence from the first character, then divide each later
 * character's alphabet position by its factor. The alphabet is static, so a constructor must run
 * first, and every instance uses the string passed to the most recent constructor.
 */
using System;

namespace SerialKeyGenerator
{
    [Serializable]
    public class SerialKey
    {

        public string sSerial { get; set; }

        public string sInputKey { get; set; }

        /// <summary>
        /// Static, so constructing any SerialKey replaces the alphabet for all instances. Every
        /// index computed in the three key methods must fall inside this string.
        /// </summary>
        [NonSerialized] private static string _sKey;

        /// <summary>
        /// In this class only ToString reads iUsers, and nothing reads iRevision.
        /// </summary>
        public int iUsers = 0;
        public int iRevision = 0; 

        //---------------------------------------------------------------------
        public SerialKey(string sKey)
        {
            _sKey = sKey;
            this.sSerial = "";
            this.sInputKey = "";
        }
        //---------------------------------------------------------------------
        public string CreateKey(int iYear, int iMonth, int iNrAndvändare, int iSerialNr, int iRevision)
        {
            Random Rnd = new Random(DateTime.Now.Millisecond);

            // Next(1, 5) excludes its upper bound, so the factor is 1 to 4 and the first
            // character's index is 51 to 54.
            int iFak = (int)Rnd.Next(1, 5);
            int[] iTemp = new int[5] {0, 0, 0, 0, 0};

            int[] iKeyNum = new int[7] { 0, 0, 0, 0, 0, 0, 0 };
            int temp1 = 0;
            int temp2 = 0;
            int temp3 = 0;
            int temp4 = 0;
            int temp5 = 0;
            int temp6 = 0;
            int iCheckSum = 0;
            string sTemp;




            // Fills iTemp with consecutive factors that wrap from 5 back to 1, so iFak 3 gives
            // {3,4,5,1,2}. The readers rebuild the same sequence from the first character.
            for(int i=0; i<5; i++)
            {
                iTemp[i] = iFak;
                iFak = iFak + 1;
                if (iFak > 5) iFak = 1;
            }

                        
            //Kodar in nr>12 till flera tecken
            temp1 = (int)(iNrAndvändare / 12);
            // Splits the user count into two base-12 digits, so 30 users give temp1 2 and temp2 6.
            temp2 = iNrAndvändare - (temp1 * 12);
            
            // Splits the serial number into four base-12 digits, most significant first. For 2000
            // this gives temp3 1, temp4 1 (272/144), temp5 10 (128/12) and temp6 8, since
            // 1728+144+120+8 = 2000.
            temp3 = (int)(iSerialNr / 1728);
            temp4 = (int)((iSerialNr - (temp3 * 1728)) / 144);
            temp5 = (int)((iSerialNr - (temp3 * 1728) - (temp4 * 144)) / 12);
            temp6 = iSerialNr - (temp3 * 1728) - (temp4 * 144) - (temp5 * 12);

            // The checksum adds the start factor and every field, then wraps once by 60. A sum of
            // 64 is stored as 4, and the readers accept a code equal to the sum or to the sum
            // minus 60.
            iCheckSum = iTemp[0] + iYear + iMonth + temp1 + temp2 + temp6 + temp5 + temp4 + temp3 + iRevision;
            if (iCheckSum > 60) iCheckSum = iCheckSum - 60;

            // Positions are 0 for the start factor, 1 for the year, 2 for the month, 3-4 for the
            // user digits, 5-8 for the serial digits, then the revision and the checksum. Digits
            // are stored as digit+1 so a zero digit still gives a nonzero index. The year is
            // stored minus 13: factor 4 and year 24 give index 44, which reads back as 44/4+13 =
            // 24.
            sTemp = _sKey[iTemp[0] + 50].ToString();
            sTemp = sTemp + _sKey[iTemp[1] * (iYear - 13)].ToString();
            sTemp = sTemp + _sKey[iTemp[2] * iMonth].ToString();
            sTemp = sTemp + _sKey[iTemp[3] * (temp1 + 1)].ToString();
            sTemp = sTemp + _sKey[iTemp[4] * (temp2 + 1)].ToString();
            sTemp = sTemp + _sKey[iTemp[0] * (temp3 + 1)].ToString();
            sTemp = sTemp + _sKey[iTemp[1] * (temp4 + 1)].ToString();
            sTemp = sTemp + _sKey[iTemp[2] * (temp5 + 1)].ToString();
            sTemp = sTemp + _sKey[iTemp[3] * (temp6 + 1)].ToString();

            // Revisions up to 12 take one character and larger ones take two base-12 characters,
            // so keys are 11 or 12 characters long. The readers tell the two forms apart by
            // length.
            if (iRevision < 13)
            {
                sTemp = sTemp + _sKey[iRevision * iTemp[4]].ToString(); 
            }
            else
            {
                int i1 = (int)(iRevision / 12);
                int i2 = iRevision - (i1 * 12);
                sTemp = sTemp + _sKey[(i1 + 1) * iTemp[4]].ToString();
                sTemp = sTemp + _sKey[(i2 + 1) * iTemp[0]].ToString();  
            }


            sTemp = sTemp + _sKey[iCheckSum].ToString();

            return sTemp;
        }
        //---------------------------------------------------------------------
        public string ReadKeyCompare(string sKeyString, int iYearComp, int iMonthComp, int iNrAndvändareComp, int iSerialNrComp, int iRevisionComp)
        {
            // Returns "Ok" only when year, month, users, serial and revision all equal the
            // expected arguments and the checksum matches. Every failure returns the same text, so
            // a caller cannot tell which field differed.
            int index = 0;
            
            int iYear = 0;
            int iMonth = 0;
            int iRevision = 0;
            
            int temp1 = 0;
            int temp2 = 0;
            int temp3 = 0;
            int temp4 = 0;

            int[] iTemp = new int[5] { 0, 0, 0, 0, 0 };
            int iNrAndvändare = 0;
            int iSerialNr = 0;

            int iChecksum = 0;
            int iChecksumKod = 0; 
        
                

            
            // Subtracting 50 from the first character's position recovers the start factor. A
            // character not in the alphabet gives -1 - 50 = -51, which the range test rejects.
            index = _sKey.IndexOf(sKeyString[0].ToString()) - 50;
            
            if (index < 0 || index > 5) 
            {
                return "Not OK!!!!!!!!!!!";
            }
            else 
            {
                for (int i = 0; i < 5; i++)
                {
                    iTemp[i] = index;
                    index = index + 1;
                    if (index > 5) index = 1;
                    
                }

                // Each field is the character's position divided by its encoding factor, minus one
                // for digit fields. Here temp3 and temp4 hold the user digits, while temp1, temp2,
                // tempR1 and tempR2 hold the serial digits from most to least significant.
                iYear = (int)(_sKey.IndexOf(sKeyString[1].ToString()) / iTemp[1] + 13);
                iMonth = (int)(_sKey.IndexOf(sKeyString[2].ToString()) / iTemp[2]);
                temp3 = (int)(_sKey.IndexOf(sKeyString[3].ToString()) / iTemp[3]) - 1;
                temp4 = (int)(_sKey.IndexOf(sKeyString[4].ToString()) / iTemp[4]) - 1;

                temp1 = (int)(_sKey.IndexOf(sKeyString[5].ToString()) / iTemp[0]) - 1;
                temp2 = (int)(_sKey.IndexOf(sKeyString[6].ToString()) / iTemp[1]) - 1;
                int tempR1 = (int)(_sKey.IndexOf(sKeyString[7].ToString()) / iTemp[2]) - 1;
                int tempR2 = (int)(_sKey.IndexOf(sKeyString[8].ToString()) / iTemp[3]) - 1;


                // A length of 11 or less means a one-character revision at position 9 and the
                // checksum at 10. Longer keys hold the revision at 9 and 10 and the checksum at
                // 11.
                if (sKeyString.Length <= 11)
                {
                    iRevision = (int)(_sKey.IndexOf(sKeyString[9].ToString()) / iTemp[4]);
                    
                    iChecksumKod = _sKey.IndexOf(sKeyString[10].ToString());
                }
                else
                {
                    int tempI1 = (int)(_sKey.IndexOf(sKeyString[9].ToString()) / iTemp[4]) - 1;
                    int tempI2 = (int)(_sKey.IndexOf(sKeyString[10].ToString()) / iTemp[0]) - 1;

                    iRevision = (tempI1 * 12) + tempI2;
                    iChecksumKod = _sKey.IndexOf(sKeyString[11].ToString()); 
                }

                //Checksumma
                iChecksum = iTemp[0] + iYear + iMonth + temp3 + temp4 + tempR2 + tempR1 + temp2 + temp1 + iRevision;
                
                //För stora versioner:
                iNrAndvändare = (temp3 * 12) + temp4;
                iSerialNr = (temp1 * 1728) + (temp2 * 144) + (tempR1 * 12) + tempR2;

                if (iYear != iYearComp) return "Not OK!!!!!!!!!!!"; 
                else if (iMonth != iMonthComp) return "Not OK!!!!!!!!!!!"; 
                else if (iNrAndvändare != iNrAndvändareComp) return "Not OK!!!!!!!!!!!"; 
                else if (iSerialNr != iSerialNrComp) return "Not OK!!!!!!!!!!!"; 
                else if (iRevision != iRevisionComp) return "Not OK!!!!!!!!!!!"; 
                else
                {
                    // The second comparison undoes the single wrap by 60 that CreateKey applied.
                    if (iChecksumKod == iChecksum || iChecksumKod + 60 == iChecksum) return "Ok";  
                    else return "Not OK!!!!!!!!!!!"; 
                }
            }

            
        }
        //---------------------------------------------------------------------
        public bool ReadKey(string sKeyString, ref DateTime Date, ref int iNrAndvändare, int iSerialNrComp, ref int iRevision)
        {
            // Decodes the date, user count and revision into the ref arguments, but compares only
            // the serial number and the checksum. Once the first character passes its range test,
            // the refs are overwritten even when the method then returns false.
            int index = 0;

            int iYear = 0;
            int iMonth = 0;
            int temp1 = 0;
            int temp2 = 0;
            int temp3 = 0;
            int temp4 = 0;

            int[] iTemp = new int[5] {0, 0, 0, 0, 0};
            int iSerialNr = 0;
            
            int iChecksum = 0;
            int iChecksumKod = 0;


            index = _sKey.IndexOf(sKeyString[0].ToString()) - 50;

            if (index < 0 || index > 5) return false;

            else 
            {
                for (int i = 0; i < 5; i++)
                {
                    iTemp[i] = index;
                    index = index + 1;
                    if (index > 5) index = 1;

                }

                iYear = (int)(_sKey.IndexOf(sKeyString[1].ToString()) / iTemp[1] + 13);
                iMonth = (int)(_sKey.IndexOf(sKeyString[2].ToString()) / iTemp[2]);
                // In this method temp2 and temp3 are the user digits, while temp1, temp4, tempR1
                // and tempR2 are the serial digits.
                temp2 = (int)(_sKey.IndexOf(sKeyString[3].ToString()) / iTemp[3]) - 1;
                temp3 = (int)(_sKey.IndexOf(sKeyString[4].ToString()) / iTemp[4]) - 1;

                temp1 = (int)(_sKey.IndexOf(sKeyString[5].ToString()) / iTemp[0]) - 1;
                temp4 = (int)(_sKey.IndexOf(sKeyString[6].ToString()) / iTemp[1]) - 1;
                int tempR1 = (int)(_sKey.IndexOf(sKeyString[7].ToString()) / iTemp[2]) - 1;
                int tempR2 = (int)(_sKey.IndexOf(sKeyString[8].ToString()) / iTemp[3]) - 1;

                
                if (sKeyString.Length <= 11)
                {
                    iRevision = (int)(_sKey.IndexOf(sKeyString[9].ToString()) / iTemp[4]);

                    iChecksumKod = _sKey.IndexOf(sKeyString[10].ToString()); 
                }
                else
                {
                    int tempI1 = (int)(_sKey.IndexOf(sKeyString[9].ToString()) / iTemp[4]) - 1;
                    int tempI2 = (int)(_sKey.IndexOf(sKeyString[10].ToString()) / iTemp[0]) - 1;

                    iRevision = (tempI1 * 12) + tempI2;
                    iChecksumKod = _sKey.IndexOf(sKeyString[11].ToString()); 
                }
                
                //Checksumma
                iChecksum = iTemp[0] + iYear + iMonth + temp2 + temp3 + tempR2 + tempR1 + temp4 + temp1 + iRevision;
                iNrAndvändare = (temp2 * 12) + temp3;
                // 143 is the largest value two base-12 digits can hold (11*12+11), and it is
                // reported as 9999.
                if (iNrAndvändare == 143) iNrAndvändare = 9999; 

                iSerialNr = (temp1 * 1728) + (temp4 * 144) + (tempR1 * 12) + tempR2;

                try
                {
                    // The year is stored as two digits, so 24 becomes 2024. A month outside 1-12
                    // makes the constructor throw, and the key is rejected.
                    Date = new DateTime(iYear + 2000, iMonth, 1);
                }
                catch
                {
                    return false; 
                }

                if (iSerialNr != iSerialNrComp) return false;
                else 
                {
                    if (iChecksumKod == iChecksum || iChecksumKod + 60 == iChecksum) return true;
                    else return false; 
                }


            }
        }

        public override string ToString()
        {
            // Exactly one user gets the singular text; every other count, including 0, gets the
            // plural.
            if (iUsers == 1)
            {
                return "1 kund/medlem";
            }
            else
            {
                return iUsers + " kunder/medlemmar" ; 
            }
        }
    }
}
