namespace Test
{
    /// <summary>
    /// TidsPerioder innehåller all standard värden för jour-, bered- och normaltid
    /// </summary>
    public class TidsPerioder
    {
        /// <summary>
        /// All fields are public floats starting at zero, so a new instance and one after Clear()
        /// hold the same values and callers may read or write any total directly.
        /// </summary>
        public float to0600 = 0.0F;         //Tid till 06:00
        public float to0700 = 0.0F;         //Tid till 07:00
        public float from1600 = 0.0F;       //Tid från 16:00
        public float from1800 = 0.0F;       //Tid från 18:00
        public float from1900 = 0.0F;       //Tid från 19:00
        public float from2200 = 0.0F;       //Tid från 22:00

        /// <summary>
        /// fNorTot, fJourTot and fBeredTot are set separately from the split fields; nothing here
        /// adds the splits up to form them.
        /// </summary>
        public float fNorTot = 0.0F;        //Summa tid dag normaltid

        public float Jourfrom1600 = 0.0F;   //Summa jourtid från 16:00    
        public float Jourfrom1800 = 0.0F;   //Summa jourtid från 18:00
        public float Jourfrom1900 = 0.0F;   //Summa jourtid från 19:00
        public float Jourfrom2200 = 0.0F;   //Summa jourtid från 22:00

        public float Beredfrom1600 = 0.0F;  //Summa beredskaps tid från 16:00
        public float Beredfrom1900 = 0.0F;  //Summa beredskaps tid från 19:00
        public float Beredfrom2200 = 0.0F;  //Summa beredskaps tid från 22:00

        public float JourTo0600 = 0.0F;     //Summa jourtid fram till 06:00 
        public float JourTo0700 = 0.0F;     //Summa jourtid fram till 07:00

        public float BeredTo0600 = 0.0F;    //Summa beredskaps tid fram till 06:00 
        public float BeredTo0700 = 0.0F;    //Summa beredskaps tid fram till 07:00

        public float fJourTot = 0.0F;       //Summa tid jour normaltid

        public float fBeredTot = 0.0F;      //Summa tid beredskap normaltid


        public TidsPerioder()
        {

        }

        /// <summary>
        /// Must zero every field declared above; a field added later but left out here keeps its
        /// old total after a reset.
        /// </summary>
        public void Clear()
        {
            to0600 = 0.0F;          //Tid till 06:00
            to0700 = 0.0F;          //Tid till 07:00
            from1600 = 0.0F;        //Tid från 16:00
            from1800 = 0.0F;        //Tid från 18:00
            from1900 = 0.0F;        //Tid från 19:00
            from2200 = 0.0F;        //Tid från 22:00

            fNorTot = 0.0F;         //Summa tid dag normaltid

            Jourfrom1600 = 0.0F;    //Summa jourtid från 16:00    
            Jourfrom1800 = 0.0F;    //Summa jourtid från 18:00
            Jourfrom1900 = 0.0F;    //Summa jourtid från 19:00
            Jourfrom2200 = 0.0F;    //Summa jourtid från 22:00

            Beredfrom1600 = 0.0F;   //Summa beredskaps tid från 16:00
            Beredfrom1900 = 0.0F;   //Summa beredskaps tid från 19:00
            Beredfrom2200 = 0.0F;   //Summa beredskaps tid från 22:00

            JourTo0600 = 0.0F;      //Summa jourtid fram till 06:00 
            JourTo0700 = 0.0F;      //Summa jourtid fram till 07:00

            BeredTo0600 = 0.0F;     //Summa beredskaps tid fram till 06:00 
            BeredTo0700 = 0.0F;     //Summa beredskaps tid fram till 07:00

            fJourTot = 0.0F;        //Summa tid jour normaltid

            fBeredTot = 0.0F;       //Summa tid beredskap normaltid
        }

        /// <summary>
        /// Copies TempTid's values into this instance. A null TempTid throws
        /// NullReferenceException on the first read.
        /// </summary>
        public void CopyFrom(TidsPerioder TempTid)
        {
            // Copies every field one by one, so a new field must also be added here or copies will
            // silently keep their previous value for it.
            to0600 = TempTid.to0600;
            to0700 = TempTid.to0700;
            from1600 = TempTid.from1600;        //Tid från 16:00
            from1800 = TempTid.from1800;        //Tid från 18:00
            from1900 = TempTid.from1900;        //Tid från 19:00
            from2200 = TempTid.from2200;        //Tid från 22:00

            fNorTot = TempTid.fNorTot;          //Summa tid dag normaltid

            Jourfrom1600 = TempTid.Jourfrom1600;    //Summa jourtid från 16:00    
            Jourfrom1800 = TempTid.Jourfrom1800;    //Summa jourtid från 18:00
            Jourfrom1900 = TempTid.Jourfrom1900;    //Summa jourtid från 19:00
            Jourfrom2200 = TempTid.Jourfrom2200;    //Summa jourtid från 22:00

            Beredfrom1600 = TempTid.Beredfrom1600;  //Summa beredskaps tid från 16:00
            Beredfrom1900 = TempTid.Beredfrom1900;  //Summa beredskaps tid från 19:00
            Beredfrom2200 = TempTid.Beredfrom2200;  //Summa beredskaps tid från 22:00

            JourTo0600 = TempTid.JourTo0600;        //Summa jourtid fram till 06:00 
            JourTo0700 = TempTid.JourTo0700;        //Summa jourtid fram till 07:00

            BeredTo0600 = TempTid.BeredTo0600;      //Summa beredskaps tid fram till 06:00 
            BeredTo0700 = TempTid.BeredTo0700;      //Summa beredskaps tid fram till 07:00

            fJourTot = TempTid.fJourTot;            //Summa tid jour normaltid

            fBeredTot = TempTid.fBeredTot;          //Summa tid beredskap normaltid
        }
    }
}
