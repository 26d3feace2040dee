using System.Collections.Generic;
using System.Linq;

namespace xe043Appli
{
    /// <summary>
    /// One channel's parameters as the instrument's text, plus the validity status from a status
    /// reply.
    /// </summary>
    class MeasData
    {
        public string Z { get; set; }
        public string Y { get; set; }
        public string PH { get; set; }
        public string CS { get; set; }
        public string CP { get; set; }
        public string D { get; set; }
        public string LS { get; set; }
        public string LP { get; set; }
        public string Q { get; set; }
        public string RS { get; set; }
        public string G { get; set; }
        public string RP { get; set; }
        public string X { get; set; }
        public string B { get; set; }
        public string V { get; set; }
        public string I { get; set; }
        public string Valid { get; set; }
    }

    static class MeasDataGetSet
    {
        public static MeasData measData = new MeasData();
        public static MeasData measData_CH2 = new MeasData();

        /// <summary>
        /// The initializer copies the properties' values, all null at that point, so afterwards
        /// this array and measData are separate: writes to one do not show in the other.
        /// </summary>
        public static string[] ParaCH1 = {measData.Z, measData.Y, measData.PH,
                    measData.CS, measData.CP, measData.D,
                    measData.LS, measData.LP, measData.Q,
                    measData.RS, measData.G, measData.RP,
                    measData.X, measData.B, measData.V, measData.I};
        public static string[] ParaCH2 = {measData_CH2.Z, measData_CH2.Y, measData_CH2.PH,
                    measData_CH2.CS, measData_CH2.CP, measData_CH2.D,
                    measData_CH2.LS, measData_CH2.LP, measData_CH2.Q,
                    measData_CH2.RS, measData_CH2.G, measData_CH2.RP,
                    measData_CH2.X, measData_CH2.B, measData_CH2.V, measData_CH2.I};

        //単位表示用
        public static readonly string[] ParaUnit = { "Ω", "S", "°",            //CH1インピーダンスパラメータ
                                                    "F", "F", "",              //CH1静電容量,D
                                                    "H", "H", "",              //CH1インダクタンス,Q
                                                    "Ω", "S", "Ω",             //CH1直列抵抗、コンダクタンス、並列抵抗
                                                    "Ω", "S","V", "A"};         //CH1リアクタンス、サセプタンス　モニタ値電圧、電流

        public static void MeasDataGet()
        {
        }

        public static void MeasDataSet(string data, DISPTYPE dISPTYPE, MEASVALIDMODE mEASVALIDMODE, CH cH = CH.CH1)
        {
            string[] tmpMeasData;
            // In status mode the first field is the validity status; it is stored in the selected
            // channel's Valid and removed before counting. For example,
            // "0,1.2E-09,0.003,1.1E-09,0.002" leaves four fields.
            if(mEASVALIDMODE == MEASVALIDMODE.MEAS_STATUS)
            {
                string[] _measdata = data.Split(',');
                List<string> stringList = new List<string>();
                stringList.AddRange(_measdata);
                if (cH == CH.CH1)
                    measData.Valid = _measdata[0];
                else if (cH == CH.CH2)
                    measData_CH2.Valid = _measdata[0];
                stringList.RemoveAt(0);
                tmpMeasData = stringList.ToArray();
            }
            else
            {
                tmpMeasData = data.Split(',');
            }


            // Four fields are CS and D for CH1, then for CH2; they go to the MeasData properties
            // of both channels whatever cH is, not to the arrays.
            if (tmpMeasData.Length == 4)           //Cs、D
            {
                measData.CS = tmpMeasData[0];
                measData.D = tmpMeasData[1];
                measData_CH2.CS = tmpMeasData[2];
                measData_CH2.D = tmpMeasData[3];
                

            }
            else if (tmpMeasData.Length == 14)
            {
                for (int i = 0; i <= ParaCH1.Count() - 3; i++)
                {
                    if (cH == CH.CH1)
                        ParaCH1[i] = tmpMeasData[i];
                    else if (cH == CH.CH2) 
                        ParaCH2[i] = tmpMeasData[i];
                }
            }
            else if (tmpMeasData.Length == 1)
            {
                // A single field goes to the RS slot for DC and to the V slot for Diode. Any
                // other display type fills every slot of both channels.
                if (dISPTYPE == DISPTYPE.DC)
                {
                    if (cH == CH.CH1)
                        ParaCH1[(int)ITEMTYPE.RS] = tmpMeasData[0];
                    else if (cH == CH.CH2)
                        ParaCH2[(int)ITEMTYPE.RS] = tmpMeasData[0];
                }
                else if(dISPTYPE == DISPTYPE.Diode)
                {
                    if (cH == CH.CH1)
                        ParaCH1[(int)ITEMTYPE.V] = tmpMeasData[0];
                    else if (cH == CH.CH2)
                        ParaCH2[(int)ITEMTYPE.V] = tmpMeasData[0];
                }
                else
                {
                    for (int i = 0; i <= ParaCH1.Count() - 1; i++)
                    {
                        ParaCH1[i] = "9.99999E+99";
                        ParaCH2[i] = "9.99999E+99";

                    }
                }
            }
            else
            {
                // Any other field count, including zero from a status reply with nothing after the
                // status, marks every slot of both channels with 9.99999E+99.
                for (int i = 0; i <= ParaCH1.Count() - 1; i++)
                {
                    ParaCH1[i] = "9.99999E+99";
                    ParaCH2[i] = "9.99999E+99";

                }
            }

        
        }

        public static void MoniDataSet(string Vdata, string Idata, CH cH = CH.CH1)
        {
            if (cH == CH.CH1)
            {
                ParaCH1[(int)ITEMTYPE.V] = Vdata;
                ParaCH1[(int)ITEMTYPE.I] = Idata;
            }
            else if (cH == CH.CH2)
            {
                ParaCH2[(int)ITEMTYPE.V] = Vdata;
                ParaCH2[(int)ITEMTYPE.I] = Idata;
            }

        }

        /// <summary>
        /// Splits at 'E', so "1.234E-09" gives "1.234" and "-09". Both channels' CS properties must
        /// already be set, as by the four-field case of MeasDataSet, because Split is called on
        /// them directly.
        /// </summary>
        public static void MeasDataIndexSplit_C(out string[] dataCH1, out string[] dataCH2)
        {
            
            dataCH1 = measData.CS.Split('E');
            dataCH2 = measData_CH2.CS.Split('E');
        }

        /// <summary>
        /// Same split for the D properties, which the four-field case also sets.
        /// </summary>
        public static void MeasDataIndexSplit_D(out string[] dataCH1, out string[] dataCH2)
        {
            dataCH1 = measData.D.Split('E');
            dataCH2 = measData_CH2.D.Split('E');
        }
    }
}
