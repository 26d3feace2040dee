/*
 * Turns instrument operations into text commands and sends them through the shared
 * Program.form_intf link, which reports success as a bool. Set and command-only methods copy the
 * link's error text into the static errMsg. Get methods hand back either the reply or that error
 * text through out strings, and a few split comma-separated replies into separate fields. Two
 * private helpers add the channel selector, so CH2 commands carry "CH2" and CH1 commands carry
 * nothing. CmdRead, CmdFetch and Getmoni also pass their results to MeasDataGetSet, where
 * measurement and monitor values are stored.
 */
using System;
using System.Windows.Forms;
using System.Management;
using static Communication.Communication;



namespace xe043Appli
{
    /// <summary>
    /// Static wrapper that builds each instrument command string and sends it through
    /// Program.form_intf. Set methods copy the link's error text into errMsg. Get methods return
    /// either the reply or the error text in rcvMsg, so callers must check the bool before treating
    /// rcvMsg as data.
    /// </summary>
    static class Command_XE458
    {
        /// <summary>
        /// Every Set method and command-only call overwrites this, so it only describes the most
        /// recent of those calls. Plain getters leave it alone. The four date parsers set it only
        /// when the link fails, so read it right after the call it belongs to.
        /// </summary>
        public static string errMsg = "";

        /// <summary>
        /// For setters that take a value after the channel. CH1 adds nothing, so the command uses
        /// the instrument's default channel. CH2 adds "CH2," so the value follows after a comma:
        /// "VOLT " + "CH2," + "1" gives "VOLT CH2,1". Any other CH value is treated like CH1.
        /// </summary>
        private static string AddCHArg_comma(string cmd, CH cH)        // Coping ch header to arg
        {
            string commacmd = "";

            if (cH == CH.CH1)
                commacmd = "";
            else if (cH == CH.CH2)
                commacmd = "CH2,";

            // Every prefix passed in ends in a space, so the channel text and value follow it
            // directly: "RANG:AUTO " + "CH2," + "ON" gives "RANG:AUTO CH2,ON".
            return cmd + commacmd;
        }

        /// <summary>
        /// Same as AddCHArg_comma but with no trailing comma, for queries and commands whose only
        /// argument is the channel: "RANG? " gives "RANG? CH2" for CH2 and "RANG? " for CH1.
        /// </summary>
        private static string AddCHArg(string cmd, CH cH)        // Coping ch header to arg
        {
            string commacmd = "";

            if (cH == CH.CH1)
                commacmd = "";
            else if (cH == CH.CH2)
                commacmd = "CH2";

            // For CH1 the result keeps the prefix's trailing space, so a query goes out as, for
            // example, "VOLT? " with nothing after the space.
            return cmd + commacmd;
        }

        /// <summary>
        /// Sent with check false, so the call does not ask for an error check after the abort.
        /// </summary>
        public static bool CmdAbort()
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(":ABOR", DEF_TIMEOUT, false);
            // Copied even when ret is true, so errMsg holds whatever form_intf.errMsg contains
            // after this call. It is not cleared here.
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        /// <summary>
        /// Sends the trigger with the error check off, like CmdAbort, and reports its outcome only
        /// through the bool and errMsg.
        /// </summary>
        public static bool CmdTrg()
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg("*TRG", DEF_TIMEOUT, false);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        /// <summary>
        /// READ waits up to 10000 ms, longer than the 1000 ms used elsewhere, because the reply
        /// arrives only after a measurement completes. Measurement data is stored only on success,
        /// so a failed read leaves the last stored values in place.
        /// </summary>
        public static bool CmdRead(out string rcvMsg, DISPTYPE dISPTYPE, MEASVALIDMODE mEASVALIDMODE, bool check=true, bool log = true, CH cH = CH.CH1)
        {
            bool ret = false;

            // check and log are passed through so the background poll can turn off the per-call
            // error check and logging.
            ret = Program.form_intf.SendQueryMsg(AddCHArg(":READ? ", cH), LONG_TIMEOUT, check, log);
            if (ret)
            {
                // The raw reply is passed on unparsed. Turning it into values is left to
                // MeasDataSet, which also receives the display type, valid mode and channel.
                rcvMsg = Program.form_intf.rcvMsg;
                MeasDataGetSet.MeasDataSet(rcvMsg, dISPTYPE,mEASVALIDMODE, cH);
            }
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        /// <summary>
        /// Unlike CmdRead, this stores rcvMsg into MeasDataGetSet even when the call fails. In that
        /// case rcvMsg holds the error text, so MeasDataSet must cope with non-numeric input.
        /// </summary>
        public static bool CmdFetch(out string rcvMsg, DISPTYPE dISPTYPE, MEASVALIDMODE mEASVALIDMODE, bool check=true, bool log = true, CH cH = CH.CH1 )
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg(":FETC? ", cH), DEF_TIMEOUT, check, log);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
            {
                rcvMsg = Program.form_intf.errMsg;
                // Clears the instrument's status and error queue after a failed fetch, so the
                // stale error does not fail the next query. The result of this clear is ignored.
                Program.form_intf.SendQueryMsg("*CLS", DEF_TIMEOUT, false);
            }

            MeasDataGetSet.MeasDataSet(rcvMsg, dISPTYPE, mEASVALIDMODE, cH);

            return ret;
        }

        /// <summary>
        /// The CH argument is appended to "*IDN?" as is, with no separator, so the caller must
        /// supply any leading space.
        /// </summary>
        public static bool CmdIDN(out string rcvMsg, string CH="")
        {
            bool ret = false;

            // Sent with the error check on, unlike the abort and trigger commands.
            ret = Program.form_intf.SendQueryMsg("*IDN?" + CH, DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool SetChHeader(string offon)
        {
            bool ret = false;

            // offon goes out exactly as passed, so the caller must supply the instrument's own
            // token for on or off.
            ret = Program.form_intf.SendQueryMsg(":SYST:HEAD:CHAN " + offon, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool SetFreq(string mode)
        {
            bool ret = false;

            // No channel text is added, so this command cannot be aimed at CH1 or CH2 the way the
            // channel-aware setters can.
            ret = Program.form_intf.SendQueryMsg("FREQ " + mode, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetFreq(out string rcvMsg)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg("FREQ?", DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        /// <summary>
        /// Channel-aware setters below all follow this pattern: AddCHArg_comma(prefix, cH) + value.
        /// For CH2 that sends "CMD CH2,value", and for CH1 it sends "CMD value".
        /// </summary>
        public static bool SetVolt(string volt, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg_comma("VOLT ", cH) + volt, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetVolt(out string rcvMsg, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg("VOLT? ", cH), DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool SetSpeed(string mode, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg_comma("SPEE ", cH) + mode, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetSpeed(out string rcvMsg, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg("SPEE? ", cH), DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool SetRange(string mode, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg_comma("RANG ", cH) + mode, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetRange(out string rcvMsg, CH cH = CH.CH1, bool log = true)
        {
            bool ret = false;

            // The error check stays on while log is passed through, so a poller can silence the
            // logging of this query but not its error check.
            ret = Program.form_intf.SendQueryMsg(AddCHArg("RANG? ", cH), DEF_TIMEOUT, true, log);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool SetAutoRange(string offon, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg_comma("RANG:AUTO ", cH) + offon, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetAutoRange(out string rcvMsg, CH cH = CH.CH1 )
        {
            bool ret = false;

            // Reads the auto-range setting with its own query, separate from GetRange's RANG?
            // query. Both take the channel without a comma.
            ret = Program.form_intf.SendQueryMsg(AddCHArg("RANG:AUTO? ", cH), DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool SetTrigDelay_State(string mode, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg_comma("TRIG:DEL:STAT ", cH) + mode, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetTrigDelay_State(out string rcvMsg, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg("TRIG:DEL:STAT? ", cH), DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool SetTrigDelay(string mode, CH cH = CH.CH1)
        {
            bool ret = false;

            // The delay value and its on/off state use separate commands: TRIG:DEL here, and
            // TRIG:DEL:STAT in SetTrigDelay_State.
            ret = Program.form_intf.SendQueryMsg(AddCHArg_comma("TRIG:DEL ", cH) + mode, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetTrigDelay(out string rcvMsg, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg("TRIG:DEL? ", cH), DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool SetWave(string num, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg_comma(":WAVe:NUM ", cH) + num, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetWave(out string rcvMsg, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg(":WAVe:NUM? ", cH), DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool SetTrigsync_State(string onoff , CH cH = CH.CH1)
        {
            bool ret = false;

            // The :SSO state and the :SSO:WAIT value are set through separate methods, like the
            // state and value split of the trigger delay.
            ret = Program.form_intf.SendQueryMsg(AddCHArg_comma(":SSO ", cH) + onoff, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;

        }

        public static bool GetTrigsync_State(out string rcvMsg, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg(":SSO? ", cH), DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;

        }

        public static bool SetTrigsync(string num, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg_comma(":SSO:WAIT ", cH) + num, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;

        }

        public static bool GetTrigsync(out string rcvMsg, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg(":SSO:WAIT? ", cH), DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;

        }

        public static bool SetIPAddress(string address)
        {
            bool ret = false;

            // Dots are rewritten as commas before sending, so a.b.c.d goes out as
            // ":SYST:COMM:LAN:IPAD a,b,c,d". A null address throws here, before anything is sent.
            address = address.Replace('.', ',');

            ret = Program.form_intf.SendQueryMsg(":SYST:COMM:LAN:IPAD " + address, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetIPAddress(out string rcvMsg)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(":SYST:COMM:LAN:IPAD?", DEF_TIMEOUT, true);
            // Only a successful reply is turned back from commas to dots, so a,b,c,d returns as
            // a.b.c.d. Error text comes back unchanged, commas included.
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg.Replace(',', '.');
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool SetMask(string address)
        {
            bool ret = false;

            // Same dot-to-comma rewrite as SetIPAddress. GetMask turns the reply back into dotted
            // form.
            address = address.Replace('.', ',');

            ret = Program.form_intf.SendQueryMsg(":SYST:COMM:LAN:SMAS " + address, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetMask(out string rcvMsg)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(":SYST:COMM:LAN:SMAS?", DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg.Replace(',', '.');
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool SetGateway(string address)
        {
            bool ret = false;

            // Same dot-to-comma rewrite as the address and mask setters. GetGateway reverses it on
            // success.
            address = address.Replace('.', ',');

            ret = Program.form_intf.SendQueryMsg(":SYST:COMM:LAN:GAT " + address, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetGateway(out string rcvMsg)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(":SYST:COMM:LAN:GAT?", DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg.Replace(',', '.');
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool SetLanPort(string port)
        {
            bool ret = false;

            // The port string is sent without any character rewrite, unlike the three address
            // setters.
            ret = Program.form_intf.SendQueryMsg(":SYST:COMM:LAN:CONT " + port, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetLanPort(out string rcvMsg)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(":SYST:COMM:LAN:CONT?", DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool SetLanUpdate()
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(":SYST:COMM:LAN:UPD", DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetMAC(out string rcvMsg)
        {
            bool ret = false;

            // There is no comma-to-dot rewrite here, so the reply comes back exactly as the
            // instrument formats it.
            ret = Program.form_intf.SendQueryMsg(":SYST:COMM:LAN:MAC?", DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        /// <summary>
        /// Sends the same LAN update command as SetLanUpdate, but without the error check, so it
        /// can be used when the link may drop while the network settings are applied.
        /// </summary>
        public static bool SetLAN()
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(":SYST:COMM:LAN:UPD", DEF_TIMEOUT, false);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool Reset()
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg("*RST", DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool PReset()
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(":PRES", DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool SetDate(string year, string month, string day)
        {
            bool ret = false;

            // The fields are joined with commas in year, month, day order, with no padding or
            // range check, so the caller must pass strings the instrument accepts. Logging is
            // requested explicitly on this call.
            ret = Program.form_intf.SendQueryMsg(":SYST:DATE " + year + "," + month + "," + day, DEF_TIMEOUT, true, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetDate(out string rcvMsg)
        {
            bool ret = false;

            // The query is spelled in long form, while SetDate uses ":SYST:DATE". The reply comes
            // back as one unsplit string, unlike the correction date readers below.
            ret = Program.form_intf.SendQueryMsg(":SYSTem:DATE?", DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;

        }


        public static bool SetTime(string hour, string minute, string seconds)
        {
            bool ret = false;

            // Joined with commas the same way as SetDate, in hour, minute, seconds order.
            ret = Program.form_intf.SendQueryMsg(":SYST:TIME " + hour + "," + minute + "," + seconds, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetTime(out string rcvMsg)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(":SYST:TIME?", DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetFPGAVersion(out string rcvMsg, string idn = "MAIN")
        {
            bool ret = false;

            // idn is a plain string, not a CH value. It is appended after a space, so the default
            // sends ":SYSTem:FPGA? MAIN".
            ret = Program.form_intf.SendQueryMsg(":SYSTem:FPGA? " + idn, DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        /// <summary>
        /// A reply of all zeros counts as failure even when the transport succeeded, so callers see
        /// the board version as unavailable.
        /// </summary>
        public static bool GetFPGAVersion_TH(out string rcvMsg, CH cH = CH.CH1)
        {
            bool ret = false;

            // Channel-based variant, built with AddCHArg instead of the idn string used by
            // GetFPGAVersion.
            ret = Program.form_intf.SendQueryMsg(AddCHArg(":SYSTem:FPGA:TH? ", cH), DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            // The comparison is an exact string match. It also runs on the failure path, where ret
            // is already false.
            if (rcvMsg == "00000000")
                ret = false;

            return ret;
        }

        public static bool SetFunction(string mode, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg_comma(":FUNC ", cH) + mode, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetFunction(out string rcvMsg, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg(":FUNC? ", cH), DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool SetLFrequency(string Frequency)
        {
            bool ret = false;

            // Takes no channel. Frequency is sent as given after ":SYST:LFR ".
            ret = Program.form_intf.SendQueryMsg(":SYST:LFR " + Frequency, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetLFrequency(out string rcvMsg)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(":SYST:LFR?", DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool SetItem(string Item, CH cH = CH.CH1)
        {
            bool ret = false;

            // With CH2 this sends "FETC:ITEM CH2," followed by the item text. The item text is not
            // checked here.
            ret = Program.form_intf.SendQueryMsg(AddCHArg_comma("FETC:ITEM ", cH) + Item, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetItem(out string rcvMsg, CH cH = CH.CH1)
        {
            bool ret = false;

            // Returns the item reply as one string. It pairs with SetItem over FETC:ITEM.
            ret = Program.form_intf.SendQueryMsg(AddCHArg("FETC:ITEM? ", cH), DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        /// <summary>
        /// The bit mask is sent as a general-format integer, so 5 goes out as "5".
        /// </summary>
        public static bool SetValid(int bit, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg_comma(":MEAS:VAL ", cH) + StringExtensions.StringExtensions.ValueToString(bit, "G"), DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetValid(out string rcvMsg, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg(":MEAS:VAL? ", cH), DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        /// <summary>
        /// Expects a reply of the form "V,I". If the reply has fewer than two fields, the index
        /// throws and the catch sets both outputs to empty strings, while ret stays true. On a
        /// failed link both outputs hold the error text. In every case the result is stored through
        /// MoniDataSet.
        /// </summary>
        public static bool Getmoni(out string rcvMsgV, out string rcvMsgI, bool check = true, bool log = true, CH cH = CH.CH1)
        {
            bool ret = false;
            // Holds the raw reply or the error text inside the try. It is not returned.
            string str = "";

            // The try also covers SendQueryMsg, so an exception from the link is caught too. ret
            // then stays false and both outputs are empty.
            try
            {
                ret = Program.form_intf.SendQueryMsg(AddCHArg(":MON? ", cH), DEF_TIMEOUT, check, log);
                if (ret)
                {
                    str = Program.form_intf.rcvMsg;
                    // Example: a reply "v,i,x" gives V "v" and I "i", and the fields after the
                    // second are ignored. A reply with no comma throws at strArr[1].
                    string[] strArr = str.Split(',');
                    rcvMsgV = strArr[0];
                    rcvMsgI = strArr[1];
                }
                else
                {
                    str = Program.form_intf.errMsg;
                    rcvMsgV = str;
                    rcvMsgI = str;
                }
            }
            catch
            {
                rcvMsgV = "";
                rcvMsgI = "";
            }
            // Runs after the try on every path, so MoniDataSet can receive real values, error text
            // or two empty strings, and must handle each.
            MeasDataGetSet.MoniDataSet(rcvMsgV, rcvMsgI, cH);

            return ret;
        }

        public static bool SetAdjPoint(string str, CH cH = CH.CH1)
        {
            bool ret = false;

            // CORR:POIN takes a value after the channel, unlike CORR:OPEN and CORR:SHOR, which
            // take only the channel.
            ret = Program.form_intf.SendQueryMsg(AddCHArg_comma("CORR:POIN ", cH) + str, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetAdjPoint(out string rcvMsg, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg("CORR:POIN? ", cH), DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool SetCable(string length, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg_comma("CORR:CABL ", cH) + length, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetCable(out string rcvMsg, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg("CORR:CABL? ", cH), DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        /// <summary>
        /// Starts the open correction without an error check. Its result is read later with
        /// GetAdjOpenErr, which waits up to 40000 ms for the correction to finish.
        /// </summary>
        public static bool AdjOpen(CH cH = CH.CH1)
        {
            bool ret = false;

            // Uses AddCHArg because no value follows, so with CH1 the text sent is "CORR:OPEN "
            // including its trailing space.
            ret = Program.form_intf.SendQueryMsg(AddCHArg("CORR:OPEN ", cH), DEF_TIMEOUT, false);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool SetAdjOpenState(string onoff, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg_comma("CORR:OPEN:STAT ", cH) + onoff, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetAdjOpenState(out string rcvMsg, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg("CORR:OPEN:STAT? ", cH), DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        /// <summary>
        /// Returns true only when the link succeeds and the instrument answers exactly "0". Any
        /// other reply, such as an error code, gives false.
        /// </summary>
        public static bool GetAdjOpenErr(CH cH = CH.CH1)
        {
            bool ret = false;

            // The timeout is the literal 40000 here and in GetAdjShortErr, not one of the shared
            // constants, so changing DEF_TIMEOUT or LONG_TIMEOUT does not affect it.
            ret = Program.form_intf.SendQueryMsg(AddCHArg("CORR:OPEN:ERR? ", cH), 40000, true);
            if(ret)
            {
                // This is an exact string match, so a reply such as " 0" or "00" counts as
                // failure. A link failure and a nonzero code both give false, and this method
                // leaves errMsg as it was.
                if(Program.form_intf.rcvMsg == "0")
                    ret = true;
                else
                    ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Splits the reply into six comma fields. If there are fewer than six, the method returns
        /// false, and the fields read so far stay set while the rest remain empty. errMsg is
        /// updated only when the link fails, not when parsing fails.
        /// </summary>
        public static bool GetAdjOpenTime(out string year, out string month, out string day, out string hour, out string minute, out string second, CH cH = CH.CH1)
        {
            bool ret = false;
            string str = "";
            // All outputs are set to empty before sending. That way the early return in the catch
            // and the link-failure path still leave every out parameter assigned.
            year = "";
            month = "";
            day = "";
            hour = "";
            minute = "";
            second = "";

            // The query is written in long form. With CH2 it becomes ":CORRection:OPEN:DATetime?
            // CH2".
            ret = Program.form_intf.SendQueryMsg(AddCHArg(":CORRection:OPEN:DATetime? ", cH), DEF_TIMEOUT, true);
            if (ret)
            {
                str = Program.form_intf.rcvMsg;
                try
                {
                    // Example: the reply "a,b,c" sets year, month and day, then strArr[3] throws.
                    // Hour, minute and second stay empty and the method returns false. Fields
                    // after the sixth are ignored.
                    string[] strArr = str.Split(',');
                    year = strArr[0];
                    month = strArr[1];
                    day = strArr[2];
                    hour = strArr[3];
                    minute = strArr[4];
                    second = strArr[5];
                }
                catch
                {
                    ret = false;
                    // Returning here gives the same result as falling through to the final return.
                    // errMsg is not touched on a parse failure.
                    return ret;
                }
            }
            else
                errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetAdjOpenData(out string rcvMsg, CH cH = CH.CH1)
        {
            bool ret = false;

            // The open correction data comes back as one unsplit string.
            ret = Program.form_intf.SendQueryMsg(AddCHArg("CORR:OPEN:DATA? ", cH), DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        /// <summary>
        /// Counterpart of AdjOpen. Check the outcome with GetAdjShortErr.
        /// </summary>
        public static bool AdjShort(CH cH = CH.CH1)
        {
            bool ret = false;

            // Like AdjOpen, no value follows, so with CH1 the text sent is "CORR:SHOR " with a
            // trailing space, and the error check is off.
            ret = Program.form_intf.SendQueryMsg(AddCHArg("CORR:SHOR ", cH), DEF_TIMEOUT, false);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetAdjShortErr(CH cH = CH.CH1)
        {
            bool ret = false;

            // Uses the same literal 40000 ms wait and exact "0" test as GetAdjOpenErr, applied to
            // the short correction's error query.
            ret = Program.form_intf.SendQueryMsg(AddCHArg("CORR:SHOR:ERR? ", cH), 40000, true);
            if (ret)
            {
                if (Program.form_intf.rcvMsg == "0")
                    ret = true;
                else
                    ret = false;
            }

            return ret;
        }

        public static bool SetAdjShortState(string onoff, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg_comma("CORR:SHOR:STAT ", cH) + onoff, DEF_TIMEOUT, true);
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetAdjShortState(out string rcvMsg, CH cH = CH.CH1 )
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg("CORR:SHOR:STAT? ", cH), DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetAdjShortData(out string rcvMsg, CH cH = CH.CH1)
        {
            bool ret = false;

            ret = Program.form_intf.SendQueryMsg(AddCHArg("CORR:SHOR:DATA? ", cH), DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetAdjShortTime(out string year, out string month, out string day, out string hour, out string minute, out string second, CH cH = CH.CH1)
        {
            bool ret = false;
            string str = "";
            // Empty-first initialization as in GetAdjOpenTime, so every out parameter is assigned
            // on each return path.
            year = "";
            month = "";
            day = "";
            hour = "";
            minute = "";
            second = "";

            ret = Program.form_intf.SendQueryMsg(AddCHArg(":CORRection:SHORt:DATetime? ", cH), DEF_TIMEOUT, true);
            if (ret)
            {
                str = Program.form_intf.rcvMsg;
                try
                {
                    // Parsed the same way as GetAdjOpenTime. Fewer than six fields returns false
                    // and leaves the later fields empty.
                    string[] strArr = str.Split(',');
                    year = strArr[0];
                    month = strArr[1];
                    day = strArr[2];
                    hour = strArr[3];
                    minute = strArr[4];
                    second = strArr[5];
                }
                catch
                {
                    ret = false;
                    return ret;
                }
            }
            else
                errMsg = Program.form_intf.errMsg;

            return ret;
        }

        /// <summary>
        /// Needs at least three comma fields in the reply. With fewer, the method returns false and
        /// leaves the missing parts as empty strings.
        /// </summary>
        public static bool GetAdjTime(out string year, out string month, out string day, CH cH = CH.CH1)
        {
            bool ret = false;
            string str = "";
            year = "";
            month = "";
            day = "";

            // Unlike the correction date readers, this query is in short form and reads only year,
            // month and day.
            ret = Program.form_intf.SendQueryMsg(AddCHArg(":SYST:ADJ:DATE? ", cH), DEF_TIMEOUT, true);
            if (ret)
            {
                str = Program.form_intf.rcvMsg;
                try
                {
                    // Example: the reply "a,b" sets year and month, then strArr[2] throws and day
                    // stays empty. Any fields after the third are dropped.
                    string[] strArr = str.Split(',');
                    year = strArr[0];
                    month = strArr[1];
                    day = strArr[2];
                }
                catch
                {
                    ret = false;
                    return ret;
                }
            }
            else
                errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetCalTime(out string year, out string month, out string day, CH cH = CH.CH1)
        {
            bool ret = false;
            string str = "";
            year = "";
            month = "";
            day = "";

            // Parsed exactly like GetAdjTime, into three fields, but from the ":SYST:CAL:DATE? "
            // query.
            ret = Program.form_intf.SendQueryMsg(AddCHArg(":SYST:CAL:DATE? ", cH), DEF_TIMEOUT, true);
            if (ret)
            {
                str = Program.form_intf.rcvMsg;
                try
                {
                    string[] strArr = str.Split(',');
                    year = strArr[0];
                    month = strArr[1];
                    day = strArr[2];
                }
                catch
                {
                    ret = false;
                    return ret;
                }
            }
            else
                errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool CmdDebugTrg()
        {
            bool ret = false;

            // Sent with no channel argument and with logging off. The reply is not parsed or
            // stored.
            ret = Program.form_intf.SendQueryMsg(":READ?", LONG_TIMEOUT, true, false);
            // errMsg is copied on success too, as in the other command-only methods.
            errMsg = Program.form_intf.errMsg;

            return ret;
        }

        public static bool GetDebugMeasPara(string mode, out string rcvMsg)
        {
            bool ret = false;

            // mode is appended after a space with no channel text, and the reply comes back
            // unsplit.
            ret = Program.form_intf.SendQueryMsg(":FACT:DATA:MEAS? " + mode, DEF_TIMEOUT, true);
            if (ret)
                rcvMsg = Program.form_intf.rcvMsg;
            else
                rcvMsg = Program.form_intf.errMsg;

            return ret;
        }

        /// <summary>
        /// Expects three comma fields in the reply. There is no try/catch here, so a shorter reply
        /// throws IndexOutOfRangeException to the caller.
        /// </summary>
        public static bool GetDebugTemp(out string TempDetection, out string TempMain, out string TempDigital, CH cH = CH.CH1 )
        {
            // Holds the raw reply only so it can be split below.
            string strResponse = "";
            bool ret = false;

            // Uses LONG_TIMEOUT with logging off, while the error check stays on.
            ret = Program.form_intf.SendQueryMsg(AddCHArg(":SYSTem:FPGA:TH:TEMPerature? ", cH), LONG_TIMEOUT, true, false);
            // On failure the chained assignment gives all three outputs the same error text.
            if (ret)
            {
                strResponse = Program.form_intf.rcvMsg;
                // Example: the reply "a,b,c" gives detection "a", main "b" and digital "c". Any
                // extra fields are ignored.
                string[] strArr = strResponse.Split(',');
                TempDetection = strArr[0];
                TempMain = strArr[1];
                TempDigital = strArr[2];
            }
            else
                TempDetection = TempMain = TempDigital = Program.form_intf.errMsg;

            return ret;
        }
    }
}
