/*
 * Turns split engine and instrument sentences into screen updates. parsePort and parseStbd each
 * take one engine's sentence, keep its fields in inPort or inStbd, and push alarm characters, dial
 * and gauge values and converted engine hours to controls on Form1, the micro dash or DataPanes.
 * They then hand off to ProcessN2KData and show the RPM text that parseRPM stored earlier.
 * parsePanes sends a chosen field of any sentence to a data pane through displayN0183Data, which
 * formats latitude, longitude and UTC for two sentence indexes. State is shared through static
 * references (globalRef, Form1.globalRef, DataPanes.globalRef) and GlobalClass settings, and the
 * stored RPM text is cleared after each display, so a value is shown once.
 */
using System;

using System.Globalization;

using System.Windows.Forms;

namespace GarvoLor
{
    /// <summary>
    /// Holds the last port and starboard sentence fields and RPM text between calls. The parse
    /// methods dereference Form1.globalRef, DataPanes.globalRef and ProcessN2KData.globalRef, so
    /// those must be set before they run.
    /// </summary>
    class ProcessN183Data
    {
        /// <summary>
        /// One engine sentence after parsing: A1 to A5 keep the five alarm fields, G1 to G5 the
        /// dial and gauge fields, EHR the engine-hours text and EHRsecs its decimal value.
        /// </summary>
        public struct sentenceData
        {
            /// <summary>
            /// Each A field holds either the raw field or "-" when the field was empty; only a
            /// single character can become an alarm state.
            /// </summary>
            public string A1;
            public string A2;
            public string A3;
            public string A4;
            public string A5;
            /// <summary>
            /// G1 to G3 feed three dials and G4 and G5 two gauges; they are stored raw, even when
            /// empty, and parsed only in the display methods.
            /// </summary>
            public string G1;
            public string G2;
            public string G3;
            public string G4;
            public string G5;
            /// <summary>
            /// EHR is the received hexadecimal text with outer spaces and any literal
            /// "&lt;CR&gt;&lt;LF&gt;" removed. EHRsecs is its decimal value as a string, or "0"
            /// when it can't be parsed, and the engine-hours formatters read it as seconds.
            /// </summary>
            public string EHR;
            public string EHRsecs;
        }
        /// <summary>
        /// Overwritten field by field on each parse, so a parse that throws part way leaves the
        /// earlier fields new and the later ones old.
        /// </summary>
        public sentenceData inPort = new sentenceData();
        public sentenceData inStbd = new sentenceData();

        /// <summary>
        /// RPM holds the latest RPM field text for one side; RPMDisplay consumes it and resets it
        /// to "-".
        /// </summary>
        public struct RPMData
        {
            public int PortStbd;
            public string RPM;
            public bool overThrow;
        }
        /// <summary>
        /// portRPMData is filled when the side field of an RPM sentence is "0", and stbdRPMData for
        /// any other value.
        /// </summary>
        public RPMData portRPMData = new RPMData();
        public RPMData stbdRPMData = new RPMData();

        /// <summary>
        /// Last field text sent to each of the eight panes, indexed by pane number; parsePanes
        /// writes it, null included, before choosing what to show.
        /// </summary>
        public String[] IncomingPaneData = new String[8];

        /// <summary>
        /// nfi, countryCode and decimalMark are set through the properties at the end of the class;
        /// decimalMark decides which way CheckCountryCode swaps separators.
        /// </summary>
        NumberFormatInfo nfi;
        /// <summary>
        /// Static handle to the most recently constructed instance, set in the constructor.
        /// </summary>
        public static ProcessN183Data globalRef;

        string countryCode;
        string decimalMark;

        public string StrBuf = String.Empty;

        /// <summary>
        /// Registers this instance as globalRef; a second instance would replace the first for
        /// every caller that uses the static handle.
        /// </summary>
        public ProcessN183Data()
        {
            globalRef = this;
        }

        /// <summary>
        /// Handles one port engine sentence. Fields 6 to 8 go to dials 0 to 2, fields 9 and 10 to
        /// gauges 0 and 1, and field 11 holds engine hours. After the displays it updates
        /// engine-hour panes 0 to 3, clears GlobalClass.portSentence, lets ProcessN2KData process
        /// the port controls and shows RPM.
        /// </summary>
        public void parsePort(String[] RXString)
        {
            // Elements 1 to 11 are read, so the sentence must split into at least 12 elements.
            // Fields 1 to 5 drive port alarms 0 to 4; an empty field is kept as "-", no state.
            inPort.A1 = RXString[1] == "" ? "-" : RXString[1];
            // A disabled alarm still overwrites its indicator with '-', so switching an alarm off
            // clears it on the next sentence instead of leaving the last state on screen.
            if (Form1.globalRef.alarmON[0])
            {
                if (GlobalClass.microDashOpen)
                {
                    // Convert.ToChar on a string needs exactly one character; a longer field
                    // throws. Only the panel currently open is updated.
                    Form1.globalRef.microDash.aButton[0].AlarmState = Convert.ToChar(inPort.A1);
                }
                else
                {
                    Form1.globalRef.alarmCtl[0].AlarmState = Convert.ToChar(inPort.A1);
                }
            }
            else
            {
                if (GlobalClass.microDashOpen)
                {
                    Form1.globalRef.microDash.aButton[0].AlarmState = '-';
                }
                else
                {
                    Form1.globalRef.alarmCtl[0].AlarmState = '-';
                }
            }

            // The same branch repeats for fields 2 to 5 and alarm indexes 1 to 4; a change to the
            // rule above has to be copied into each block.
            inPort.A2 = RXString[2] == "" ? "-" : RXString[2];
            if (Form1.globalRef.alarmON[1])
            {
                if (GlobalClass.microDashOpen)
                {
                    Form1.globalRef.microDash.aButton[1].AlarmState = Convert.ToChar(inPort.A2);
                }
                else
                {
                    Form1.globalRef.alarmCtl[1].AlarmState = Convert.ToChar(inPort.A2);
                }
            }
            else
            {
                if (GlobalClass.microDashOpen)
                {
                    Form1.globalRef.microDash.aButton[1].AlarmState = '-';
                }
                else
                {
                    Form1.globalRef.alarmCtl[1].AlarmState = '-';
                }
            }


            inPort.A3 = RXString[3] == "" ? "-" : RXString[3];
            if (Form1.globalRef.alarmON[2])
            {
                if (GlobalClass.microDashOpen)
                {
                    Form1.globalRef.microDash.aButton[2].AlarmState = Convert.ToChar(inPort.A3);
                }
                else
                {
                    Form1.globalRef.alarmCtl[2].AlarmState = Convert.ToChar(inPort.A3);
                }
            }
            else
            {
                if (GlobalClass.microDashOpen)
                {
                    Form1.globalRef.microDash.aButton[2].AlarmState = '-';
                }
                else
                {
                    Form1.globalRef.alarmCtl[2].AlarmState = '-';
                }
            }

            inPort.A4 = RXString[4] == "" ? "-" : RXString[4];
            if (Form1.globalRef.alarmON[3])
            {
                if (GlobalClass.microDashOpen)
                {
                    Form1.globalRef.microDash.aButton[3].AlarmState = Convert.ToChar(inPort.A4);
                }
                else
                {
                    Form1.globalRef.alarmCtl[3].AlarmState = Convert.ToChar(inPort.A4);
                }
            }
            else
            {
                if (GlobalClass.microDashOpen)
                {
                    Form1.globalRef.microDash.aButton[3].AlarmState = '-';
                }
                else
                {
                    Form1.globalRef.alarmCtl[3].AlarmState = '-';
                }
            }

            inPort.A5 = RXString[5] == "" ? "-" : RXString[5];
            if (Form1.globalRef.alarmON[4])
            {
                if (GlobalClass.microDashOpen)
                {
                    Form1.globalRef.microDash.aButton[4].AlarmState = Convert.ToChar(inPort.A5);
                }
                else
                {
                    Form1.globalRef.alarmCtl[4].AlarmState = Convert.ToChar(inPort.A5);
                }
            }
            else
            {
                if (GlobalClass.microDashOpen)
                {
                    Form1.globalRef.microDash.aButton[4].AlarmState = '-';
                }
                else
                {
                    Form1.globalRef.alarmCtl[4].AlarmState = '-';
                }
            }

            // A dial is updated only when its rbn183 button is checked. When the dial is switched
            // off, its MinValue is sent instead of the field and still passes through the linear
            // mapping in DialDisplayProcessing, so the shown value equals MinValue only when that
            // mapping leaves it unchanged.
            inPort.G1 = RXString[6];
            String inPortDialString;
            if (Form1.globalRef.dialON[0])
            {
                if (Form1.globalRef.dialCtl[0].rbn183.Checked)
                    DialDisplayProcessing(0, inPort.G1);
            }
            else
            {
                inPortDialString = GlobalClass.dialSet[0].MinValue.ToString();
                if (Form1.globalRef.dialCtl[0].rbn183.Checked)
                    DialDisplayProcessing(0, inPortDialString);
            }

            inPort.G2 = RXString[7];
            if (Form1.globalRef.dialON[1])
            {
                if (Form1.globalRef.dialCtl[1].rbn183.Checked)
                    DialDisplayProcessing(1, inPort.G2);
            }
            else
            {
                inPortDialString = GlobalClass.dialSet[1].MinValue.ToString();
                if (Form1.globalRef.dialCtl[1].rbn183.Checked)
                    DialDisplayProcessing(1, inPortDialString);
            }

            inPort.G3 = RXString[8];
            if (Form1.globalRef.dialON[2])
            {
                if (Form1.globalRef.dialCtl[2].rbn183.Checked)
                    DialDisplayProcessing(2, inPort.G3);
            }
            else
            {
                inPortDialString = GlobalClass.dialSet[2].MinValue.ToString();
                if (Form1.globalRef.dialCtl[2].rbn183.Checked)
                    DialDisplayProcessing(2, inPortDialString);
            }

            // Gauges are skipped when their settings mark them as N2KData; otherwise the field, or
            // MinValue when the gauge is off, goes through GaugeDisplayProcessing.
            inPort.G4 = RXString[9];
            if (Form1.globalRef.gaugeON[0])
            {
                if (!GlobalClass.gaugeSet[0].N2KData)
                    GaugeDisplayProcessing(0, inPort.G4);
            }
            else
            {
                inPortDialString = GlobalClass.gaugeSet[0].MinValue.ToString();
                if (!GlobalClass.gaugeSet[0].N2KData)
                    GaugeDisplayProcessing(0, inPortDialString);
            }

            inPort.G5 = RXString[10];
            if (Form1.globalRef.gaugeON[1])
            {
                if (!GlobalClass.gaugeSet[1].N2KData)
                    GaugeDisplayProcessing(1, inPort.G5);
            }
            else
            {
                inPortDialString = GlobalClass.gaugeSet[1].MinValue.ToString();
                if (!GlobalClass.gaugeSet[1].N2KData)
                    GaugeDisplayProcessing(1, inPortDialString);
            }

            /* Format the EHRs value, it can come in with trailing spaces and <CR><LF> */
            inPort.EHR = RXString[11];
            // Trim removes outer spaces before the marker search. If no marker is found, EHR keeps
            // the untrimmed field, which EHRCalcForDisplay trims again.
            string EHRtemp = inPort.EHR.Trim();
            if (EHRtemp.IndexOf("<CR><LF>") > -1)
            {
                // Everything from the first marker on is dropped; for example "1A2B<CR><LF>"
                // becomes "1A2B".
                int x = EHRtemp.IndexOf("<CR><LF>");
                inPort.EHR = EHRtemp.Substring(0, x);
            }
            // The field is hexadecimal, so "1A2B" becomes "6699". The decimal string is also
            // published in GlobalClass.portEHRValue.
            inPort.EHRsecs = EHRCalcForDisplay(inPort.EHR);
            GlobalClass.portEHRValue = inPort.EHRsecs;

            /* Now, we check the incoming EHR to cntrl various panes that are designated for "pilot house" replication, engine hours port */
            for (int PaneNo = 0; PaneNo < 4; PaneNo++)
            {
                // Panes 0 to 3 belong to the port side. A pane whose indexDevID is 14 shows engine
                // hours, and setting paneDataRecd here matches parsePanes, which clears that flag
                // and skips such panes.
                if (GlobalClass.pCset[PaneNo].indexDevID == 14)
                {
                    portN0183EngineHoursDisplay(PaneNo, inPort.EHRsecs);
                    GlobalClass.pCset[PaneNo].paneDataRecd = true;
                }
            }

            // Cleared once the sentence has been taken in, before the N2K controls and RPM are
            // processed.
            GlobalClass.portSentence = false;
            /* Send PGN's if Needed */
            ProcessN2KData.globalRef.processPortControls();

            // RPM comes either from ProcessN2KData or from the text stored by parseRPM. RPMDisplay
            // is reached only in the second case, and its own N2Kdata check repeats this one.
            if (GlobalClass.rpmSetting[0].N2Kdata)
                ProcessN2KData.globalRef.N2KRPM('P');
            else
                RPMDisplay('P');

        }

        /// <summary>
        /// Mirror of parsePort for the starboard engine, using alarms 5 to 9, dials 3 to 5, gauges
        /// 2 and 3, panes 4 to 7, rpmSetting[1] and the stbd GlobalClass values. The field layout
        /// and the array-length need are the same as for port.
        /// </summary>
        public void parseStbd(String[] RXString)
        {
            inStbd.A1 = RXString[1] == "" ? "-" : RXString[1];
            // Alarm indexes are offset by 4 from the field number, so field 1 drives alarm 5 and
            // field 5 drives alarm 9.
            if (Form1.globalRef.alarmON[5])
            {
                if (GlobalClass.microDashOpen)
                {
                    Form1.globalRef.microDash.aButton[5].AlarmState = Convert.ToChar(inStbd.A1);
                }
                else
                {
                    Form1.globalRef.alarmCtl[5].AlarmState = Convert.ToChar(inStbd.A1);
                }
            }
            else
            {
                if (GlobalClass.microDashOpen)
                {
                    Form1.globalRef.microDash.aButton[5].AlarmState = '-';
                }
                else
                {
                    Form1.globalRef.alarmCtl[5].AlarmState = '-';
                }
            }

            inStbd.A2 = RXString[2] == "" ? "-" : RXString[2];
            if (Form1.globalRef.alarmON[6])
            {
                if (GlobalClass.microDashOpen)
                {
                    Form1.globalRef.microDash.aButton[6].AlarmState = Convert.ToChar(inStbd.A2);
                }
                else
                {
                    Form1.globalRef.alarmCtl[6].AlarmState = Convert.ToChar(inStbd.A2);
                }
            }
            else
            {
                if (GlobalClass.microDashOpen)
                {
                    Form1.globalRef.microDash.aButton[6].AlarmState = '-';
                }
                else
                {
                    Form1.globalRef.alarmCtl[6].AlarmState = '-';
                }
            }

            inStbd.A3 = RXString[3] == "" ? "-" : RXString[3];
            if (Form1.globalRef.alarmON[7])
            {
                if (GlobalClass.microDashOpen)
                {
                    Form1.globalRef.microDash.aButton[7].AlarmState = Convert.ToChar(inStbd.A3);
                }
                else
                {
                    Form1.globalRef.alarmCtl[7].AlarmState = Convert.ToChar(inStbd.A3);
                }
            }
            else
            {
                if (GlobalClass.microDashOpen)
                {
                    Form1.globalRef.microDash.aButton[7].AlarmState = '-';
                }
                else
                {
                    Form1.globalRef.alarmCtl[7].AlarmState = '-';
                }
            }

            inStbd.A4 = RXString[4] == "" ? "-" : RXString[4];
            if (Form1.globalRef.alarmON[8])
            {
                if (GlobalClass.microDashOpen)
                {
                    Form1.globalRef.microDash.aButton[8].AlarmState = Convert.ToChar(inStbd.A4);
                }
                else
                {
                    Form1.globalRef.alarmCtl[8].AlarmState = Convert.ToChar(inStbd.A4);
                }
            }
            else
            {
                if (GlobalClass.microDashOpen)
                {
                    Form1.globalRef.microDash.aButton[8].AlarmState = '-';
                }
                else
                {
                    Form1.globalRef.alarmCtl[8].AlarmState = '-';
                }
            }

            inStbd.A5 = RXString[5] == "" ? "-" : RXString[5];
            if (Form1.globalRef.alarmON[9])
            {
                if (GlobalClass.microDashOpen)
                {
                    Form1.globalRef.microDash.aButton[9].AlarmState = Convert.ToChar(inStbd.A5);
                }
                else
                {
                    Form1.globalRef.alarmCtl[9].AlarmState = Convert.ToChar(inStbd.A5);
                }
            }
            else
            {
                if (GlobalClass.microDashOpen)
                {
                    Form1.globalRef.microDash.aButton[9].AlarmState = '-';
                }
                else
                {
                    Form1.globalRef.alarmCtl[9].AlarmState = '-';
                }
            }

            // Dial indexes here are offset by 3 and gauge indexes by 2 from the port side.
            inStbd.G1 = RXString[6];
            String inStbdDialString;
            if (Form1.globalRef.dialON[3])
            {
                if (Form1.globalRef.dialCtl[3].rbn183.Checked)
                    DialDisplayProcessing(3, inStbd.G1);
            }
            else
            {
                inStbdDialString = GlobalClass.dialSet[3].MinValue.ToString();
                if (Form1.globalRef.dialCtl[3].rbn183.Checked)
                    DialDisplayProcessing(3, inStbdDialString);
            }

            inStbd.G2 = RXString[7];
            if (Form1.globalRef.dialON[4])
            {
                if (Form1.globalRef.dialCtl[4].rbn183.Checked)
                    DialDisplayProcessing(4, inStbd.G2);
            }
            else
            {
                inStbdDialString = GlobalClass.dialSet[4].MinValue.ToString();
                if (Form1.globalRef.dialCtl[4].rbn183.Checked)
                    DialDisplayProcessing(4, inStbdDialString);
            }
            
            inStbd.G3 = RXString[8];
            if (Form1.globalRef.dialON[5])
            {
                if (Form1.globalRef.dialCtl[5].rbn183.Checked)
                    DialDisplayProcessing(5, inStbd.G3);
            }
            else
            {
                inStbdDialString = GlobalClass.dialSet[5].MinValue.ToString();
                if (Form1.globalRef.dialCtl[5].rbn183.Checked)
                    DialDisplayProcessing(5, inStbdDialString);
            }

            inStbd.G4 = RXString[9];
            if (Form1.globalRef.gaugeON[2])
            {
                if (!GlobalClass.gaugeSet[2].N2KData)
                    GaugeDisplayProcessing(2, inStbd.G4);
            }
            else
            {
                inStbdDialString = GlobalClass.gaugeSet[2].MinValue.ToString();
                if (!GlobalClass.gaugeSet[2].N2KData)
                    GaugeDisplayProcessing(2, inStbdDialString);
            }

            inStbd.G5 = RXString[10];
            if (Form1.globalRef.gaugeON[3])
            {
                if (!GlobalClass.gaugeSet[3].N2KData)
                    GaugeDisplayProcessing(3, inStbd.G5);
            }
            else
            {
                inStbdDialString = GlobalClass.gaugeSet[3].MinValue.ToString();
                if (!GlobalClass.gaugeSet[3].N2KData)
                    GaugeDisplayProcessing(3, inStbdDialString);
            }

            /* Format the EHRs value, it can come in with trailing spaces and <CR><LF> */
            inStbd.EHR = RXString[11];
            string EHRtemp = inStbd.EHR.Trim();
            if (EHRtemp.IndexOf("<CR><LF>") > -1)
            {
                int x = EHRtemp.IndexOf("<CR><LF>");
                inStbd.EHR = EHRtemp.Substring(0, x);
            }
            inStbd.EHRsecs = EHRCalcForDisplay(inStbd.EHR);
            GlobalClass.stbdEHRValue = inStbd.EHRsecs;

            GlobalClass.stbdSentence = false;            

            /* Now, we check the incoming EHR to cntrl various panes that are designated for "pilot house" replication, engine hours stbd */
            for (int PaneNo = 4; PaneNo < 8; PaneNo++)
            {
                // Starboard engine hours go to panes 4 to 7.
                if (GlobalClass.pCset[PaneNo].indexDevID == 14)
                {
                    stbdN0183EngineHoursDisplay(PaneNo, inStbd.EHRsecs);
                    GlobalClass.pCset[PaneNo].paneDataRecd = true;
                }
            }

            /* Send PGN's if Needed */
            ProcessN2KData.globalRef.processStbdControls();
            if (GlobalClass.rpmSetting[1].N2Kdata)
                ProcessN2KData.globalRef.N2KRPM('S');
            else
                RPMDisplay('S');

        }

        /// <summary>
        /// Stores the RPM field text of an RPM sentence without displaying it. Element 2 selects
        /// the side, "0" for port and anything else for starboard, and element 3 is the value, so
        /// the array needs at least four elements. The next parsePort or parseStbd call shows it.
        /// </summary>
        public void parseRPM(String[] RXString)
        {
            String sideDial = RXString[2];
            if (sideDial == "0")
                portRPMData.RPM = RXString[3];
            else
                stbdRPMData.RPM = RXString[3];
        }

        /// <summary>
        /// Shows, then consumes, the stored RPM text for one side; 'P' selects port and any other
        /// character starboard. Because the text is reset to "-" afterwards, an engine sentence
        /// that arrives with no RPM sentence since the previous one shows 0 and ticks the timeout
        /// box.
        /// </summary>
        public void RPMDisplay(char sideDial)
        {
            float rpmIn;
            float RpmIn;
            string strR;

            if (sideDial == 'P')
            {
                if (!GlobalClass.rpmSetting[0].N2Kdata)
                {
                    // RPM starts as null, not "-". Null, like an empty or unreadable field, fails
                    // TryParse, so the meter shows 0 with the timeout box ticked.
                    if (portRPMData.RPM != "-" && Single.TryParse(portRPMData.RPM, out RpmIn))
                    {
                        // TryParse reads with the current culture, as the gauges do.
                        // The needle value is scaled down by 1000 while DisplayValue keeps the
                        // full reading. For example, 2350 RPM gives a needle value of 2.35 and
                        // shows 2350.
                        rpmIn = RpmIn / 1000;
                        /* Get an initial reading */
                        strR = String.Format(" Port RPM N0183.  RPM: {0}    RPMMath:  {1}", RpmIn.ToString(), rpmIn.ToString());
                        // Each reading is written to the console as a trace.
                        Console.WriteLine(strR);

                        /* Look at MicroDash State */
                        if (GlobalClass.microDashOpen)
                        {
                            // With the micro dash open, only its label is updated; the rpmCtrl
                            // meter keeps its previous values and timeout state.
                            Form1.globalRef.microDash.SetPortRPMLabel(RpmIn.ToString());
                        }
                        else
                        {
                            Form1.globalRef.rpmCtrl[0].Value = rpmIn;
                            Form1.globalRef.rpmCtrl[0].DisplayValue = RpmIn;

                            // Unticking the timeout box marks the reading as fresh; Invalidate
                            // makes the meter redraw with the new values.
                            Form1.globalRef.rpmCtrl[0].cbxTimeOut.CheckState = CheckState.Unchecked;
                            Form1.globalRef.rpmCtrl[0].Invalidate();
                        }
                    }
                    else
                    {
                        /* Look at MicroDash State */
                        if (GlobalClass.microDashOpen)
                        {
                            Form1.globalRef.microDash.SetPortRPMLabel("0");
                        }
                        else
                        {
                            Form1.globalRef.rpmCtrl[0].Value = 0;
                            Form1.globalRef.rpmCtrl[0].DisplayValue = 0;
                            Form1.globalRef.rpmCtrl[0].cbxTimeOut.CheckState = CheckState.Checked;
                            Form1.globalRef.rpmCtrl[0].Invalidate();
                        }
                    }
                    // Consumed whichever branch ran, so the same stored value is not shown a
                    // second time unless parseRPM stores it again.
                    portRPMData.RPM = "-";
                }
            }
            else
            {
                if (!GlobalClass.rpmSetting[1].N2Kdata)
                {
                    // Same handling for the starboard meter rpmCtrl[1] and the starboard micro
                    // dash label.
                    if (stbdRPMData.RPM != "-" && Single.TryParse(stbdRPMData.RPM, out RpmIn))
                    {
                        rpmIn = RpmIn / 1000;
                        /* Get an initial reading */
                        strR = String.Format(" Stbd RPM N0183.  RPM: {0}    RPMMath:  {1}", RpmIn.ToString(), rpmIn.ToString());
                        Console.WriteLine(strR);

                        /* Look at MicroDash State */
                        if (GlobalClass.microDashOpen)
                        {
                            Form1.globalRef.microDash.SetStbdRPMLabel(RpmIn.ToString());
                        }
                        else
                        {
                            Form1.globalRef.rpmCtrl[1].Value = rpmIn;
                            Form1.globalRef.rpmCtrl[1].DisplayValue = RpmIn;

                            Form1.globalRef.rpmCtrl[1].cbxTimeOut.CheckState = CheckState.Unchecked;
                            Form1.globalRef.rpmCtrl[1].Invalidate();
                        }
                    }
                    else
                    {
                        /* Look at MicroDash State */
                        if (GlobalClass.microDashOpen)
                        {
                            Form1.globalRef.microDash.SetStbdRPMLabel("0");
                        }
                        else
                        {
                            Form1.globalRef.rpmCtrl[1].Value = 0;
                            Form1.globalRef.rpmCtrl[1].DisplayValue = 0;
                            Form1.globalRef.rpmCtrl[1].cbxTimeOut.CheckState = CheckState.Checked;
                            Form1.globalRef.rpmCtrl[1].Invalidate();
                        }
                    }
                    stbdRPMData.RPM = "-";
                }
            }
        }

        /// <summary>
        /// Sends one field of a received sentence to pane PaneNo. paneDataRecd is cleared first; a
        /// pane with indexDevID 0 gets nothing, and one with 14 is left to the engine-hours path in
        /// parsePort and parseStbd. PaneNo must be 0 to 7 to fit IncomingPaneData.
        /// </summary>
        public void parsePanes(string[] RXString, int PaneNo)
        {
            int p = PaneNo;
            GlobalClass.pCset[p].paneDataRecd = false;

            /* Get the DevIDIndex at the Pane Level */
            if (GlobalClass.pCset[p].indexDevID != 0)
            {
                /* 
                 * We check for Engine Hours value here 
                 * IF not, then its defined in GlobalMemory
                 */
                if (GlobalClass.pCset[p].indexDevID != 14)
                {
                    /* Get the field we are looking for */
                    int f = GlobalClass.pCset[PaneNo].fieldIndex + 1;  // FieldIndex starts at 0

                    // fieldIndex counts data fields from 0 and element 0 of the array is not a
                    // data field, hence the +1 in f; for example fieldIndex 2 reads RXString[3]. f
                    // must fall inside the array or this read throws.
                    IncomingPaneData[PaneNo] = RXString[f];

                    /* test to see if data there */
                    switch (IncomingPaneData[PaneNo])
                    {
                        // Null and empty fields both show "---", the same text the Lat, Long and
                        // UTC formatters treat as missing.
                        case null:
                            displayN0183Data("---", PaneNo, GlobalClass.pCset[PaneNo].indexSent, f);
                            break;
                        case "":
                            displayN0183Data("---", PaneNo, GlobalClass.pCset[PaneNo].indexSent, f);
                            break;
                        default:
                            // The element index f is passed on, and displayN0183Data subtracts one
                            // again to pick the formatter.
                            displayN0183Data(IncomingPaneData[PaneNo], PaneNo, GlobalClass.pCset[PaneNo].indexSent, f);
                            break;
                    }

                }

            }

        }

        /// <summary>
        /// Displays the data based on sentence
        /// </summary>
        /// <param name="RXString"></param>
        /// <param name="PaneNo"></param>
        /// <param name="SentIndex"></param>
        public void displayN0183Data(String RXString, int PaneNo, int SentIndex, int FieldIndex)
        {
            // Only sentence indexes 7 and 8 get per-field formatting; every other sentence is
            // shown as received with FormattingType "NONE". For index 7, fields 0, 1 and 3 are
            // UTC, latitude and longitude. For index 8, fields 0, 2 and 4 are latitude, longitude
            // and UTC. Each one is formatted only when its GlobalClass.Formatted flag is set.
            int p = PaneNo;

            if ((SentIndex == 7) || (SentIndex == 8))
            {
                // FieldIndex arrives as the array element index from parsePanes, so subtracting
                // one gets back the pane's fieldIndex.
                switch (FieldIndex - 1)
                {
                    case 0:
                        {
                            //UTC or Lat ZDA, ($--,hhmmss.ss,xx,xx,xxxx,xx,xx) GPZDA
                            if (SentIndex == 7)
                            {
                                if (GlobalClass.FormattedUTC)
                                { 
                                    // In every branch FormattingType is set before the text, so
                                    // the pane already holds the matching type when
                                    // SetPaneDataText runs.
                                    DataPanes.globalRef.paneCtl[p].FormattingType = "UTC"; 
                                    DataPanes.globalRef.paneCtl[p].SetPaneDataText(SetUTCValue(RXString)); 
                                }
                                else
                                {
                                    DataPanes.globalRef.paneCtl[p].FormattingType = "NONE";
                                    DataPanes.globalRef.paneCtl[p].SetPaneDataText(RXString);
                                }

                            }
                            else
                            {
                                if (GlobalClass.FormattedLAT)
                                {
                                    DataPanes.globalRef.paneCtl[p].FormattingType = "LAT";
                                    DataPanes.globalRef.paneCtl[p].SetPaneDataText(SetLatValue(RXString));
                                }
                                else
                                {
                                    DataPanes.globalRef.paneCtl[p].FormattingType = "NONE";
                                    DataPanes.globalRef.paneCtl[p].SetPaneDataText(RXString);
                                }
                            }
                            break;
                        }
                    case 1:
                        {
                            //LAT ZDA
                            if (SentIndex == 7)
                            {
                                if (GlobalClass.FormattedLAT)
                                {
                                    DataPanes.globalRef.paneCtl[p].FormattingType = "LAT";
                                    DataPanes.globalRef.paneCtl[p].SetPaneDataText(SetLatValue(RXString));
                                }
                                else
                                {
                                    DataPanes.globalRef.paneCtl[p].FormattingType = "NONE";
                                    DataPanes.globalRef.paneCtl[p].SetPaneDataText(RXString);
                                }
                            }
                            else
                            {
                                DataPanes.globalRef.paneCtl[p].FormattingType = "NONE";
                                DataPanes.globalRef.paneCtl[p].SetPaneDataText(RXString);
                            }
                            break;
                        }
                    case 2:
                        {
                            //STRING ZDA
                            if (SentIndex == 7)
                            {
                                DataPanes.globalRef.paneCtl[p].FormattingType = "NONE";
                                DataPanes.globalRef.paneCtl[p].SetPaneDataText(RXString);
                            }
                            else
                            {
                                if (GlobalClass.FormattedLONG)
                                {
                                    DataPanes.globalRef.paneCtl[p].FormattingType = "LONG";
                                    DataPanes.globalRef.paneCtl[p].SetPaneDataText(SetLongValue(RXString));
                                }
                                else
                                {
                                    DataPanes.globalRef.paneCtl[p].FormattingType = "NONE";
                                    DataPanes.globalRef.paneCtl[p].SetPaneDataText(RXString);
                                }
                            }
                            break;
                        }
                    case 3:
                        {
                            // LONG ZDA
                            if (SentIndex == 7)
                            {
                                if (GlobalClass.FormattedLONG)
                                {
                                    DataPanes.globalRef.paneCtl[p].FormattingType = "LONG";
                                    DataPanes.globalRef.paneCtl[p].SetPaneDataText(SetLongValue(RXString));
                                }
                                else
                                {
                                    DataPanes.globalRef.paneCtl[p].FormattingType = "NONE";
                                    DataPanes.globalRef.paneCtl[p].SetPaneDataText(RXString);
                                }
                            }
                            else
                            {
                                DataPanes.globalRef.paneCtl[p].FormattingType = "NONE";
                                DataPanes.globalRef.paneCtl[p].SetPaneDataText(RXString);
                            }
                            break;
                        }
                    case 4:
                        {
                            //STRING
                            if (SentIndex == 7)
                            {
                                DataPanes.globalRef.paneCtl[p].FormattingType = "NONE";
                                DataPanes.globalRef.paneCtl[p].SetPaneDataText(RXString);
                            }
                            else
                            {
                                if (GlobalClass.FormattedUTC)
                                {
                                    DataPanes.globalRef.paneCtl[p].FormattingType = "UTC";
                                    DataPanes.globalRef.paneCtl[p].SetPaneDataText(SetUTCValue(RXString));
                                }
                                else
                                {
                                    DataPanes.globalRef.paneCtl[p].FormattingType = "NONE";
                                    DataPanes.globalRef.paneCtl[p].SetPaneDataText(RXString);
                                }
                            }
                            break;
                        }
                    // Fields past 4 of these two sentence indexes are shown unformatted.
                    default:
                        {
                            DataPanes.globalRef.paneCtl[p].FormattingType = "NONE";
                            DataPanes.globalRef.paneCtl[p].SetPaneDataText(RXString);
                            break;
                        }
                }
            }
            else
            {
                DataPanes.globalRef.paneCtl[p].FormattingType = "NONE";
                DataPanes.globalRef.paneCtl[p].SetPaneDataText(RXString);
            }
        }

        /// <summary>
        /// Shows the decimal engine-hours string ehr on pane e unless that pane is marked
        /// IsN2KData. With formatting on, EHRformat "time" gives hours, minutes and seconds, "hour"
        /// gives decimal hours, and any other value gives the raw seconds. With formatting off the
        /// value is padded to four digits with one decimal, for example "42" becomes "0042.0".
        /// </summary>
        public void portN0183EngineHoursDisplay(int e, String ehr)
        {
            if (!GlobalClass.pCset[e].IsN2KData)
            {
                String dashes = ehr;

                if (GlobalClass.FormattedEHR)
                {
                    String ehrFormat = GlobalClass.EHRformat;
                    if (ehrFormat == "time")
                    {
                        String hhmmss = SetHHMMSSforEHR(dashes);
                        displayPaneData(e, hhmmss);
                    }
                    else
                        if (ehrFormat == "hour")
                        {
                            String hhhh = SetHHHHforEHR(dashes);
                            displayPaneData(e, hhhh);
                        }
                        else
                        {
                            displayPaneData(e, dashes);
                        }
                }
                else
                {
                    // Convert.ToInt64 needs ehr to be a decimal integer string, which parsePort
                    // supplies from EHRCalcForDisplay.
                    String unFormat = String.Format("{0:0000.0}", Convert.ToInt64(dashes));
                    displayPaneData(e, unFormat);
                }
            }
        }

        /// <summary>
        /// Same rules as portN0183EngineHoursDisplay, called for panes 4 to 7 with the starboard
        /// value.
        /// </summary>
        public void stbdN0183EngineHoursDisplay(int e, String ehr)
        {
            if (!GlobalClass.pCset[e].IsN2KData)
            {
                String dashes = ehr;

                if (GlobalClass.FormattedEHR)
                {
                    String ehrFormat = GlobalClass.EHRformat;
                    if (ehrFormat == "time")
                    {
                        String hhmmss = SetHHMMSSforEHR(dashes);
                        displayPaneData(e, hhmmss);
                    }
                    else
                        if (ehrFormat == "hour")
                        {
                            String hhhh = SetHHHHforEHR(dashes);
                            displayPaneData(e, hhhh);
                        }
                        else
                        {
                            displayPaneData(e, dashes);
                        }
                }
                else
                {
                    String unFormat = String.Format("{0:0000.0}", Convert.ToInt64(dashes));
                    displayPaneData(e, unFormat);
                }
            }
        }

        /// <summary>
        /// Splits a latitude field into two degree digits and the next six characters of minutes,
        /// for example "4916.4512" becomes "49°16.451'". Anything past the eighth character is
        /// dropped. A field shorter than eight characters throws inside; the error is logged to the
        /// console and extConsole and the pane shows "---".
        /// </summary>
        public string SetLatValue(String dataString)
        {
            if (dataString != "---")
            {
                try
                {
                    string count1 = dataString.Substring(0, 2);  //Degrees Index to 2
                    string count2 = dataString.Substring(2, 6);  //Minutes Index to 5
                    return count1 + "°" + count2 + "'";
                }
                catch (ArgumentOutOfRangeException e)
                {
                    string DialogText =
                        String.Format(
                            "   -------- \r\n\r\n {0} \r\n\r\n ----------------\r\n\r\n",
                                e.ToString());

                    Console.WriteLine(DialogText);
                    extConsole.globalRef.Error(DialogText, ": Incoming 'LAT Value' Data 'Argument out of range' Error  :");

                    return "---";
                }
            }
            else
            {
                return "---";
            }
        }

        /// <summary>
        /// Same as SetLatValue with three degree digits, so nine characters are needed; for example
        /// "12311.1234" becomes "123°11.123'".
        /// </summary>
        public string SetLongValue(String dataString)
        {
            if (dataString != "---")
            {
                try
                {
                    string count1 = dataString.Substring(0, 3);  //Degrees Index to 2
                    string count2 = dataString.Substring(3, 6);  //Minutes Index to 5
                    return count1 + "°" + count2 + "'";
                }
                catch (ArgumentOutOfRangeException e)
                {
                    string DialogText =
                        String.Format(
                            "   -------- \r\n\r\n {0} \r\n\r\n ----------------\r\n\r\n",
                                e.ToString());
                    Console.WriteLine(DialogText);
                    extConsole.globalRef.Error(DialogText, ": Incoming 'LONG Value' Data 'Argument out of range' Error  :");

                    return "---";
                }
            }
            else
            {
                return "---";
            }
        }

        /// <summary>
        /// Turns a field that starts with hhmmss into hh:mm:ss. The six characters are not checked
        /// for digits, so any text of that length is split the same way.
        /// </summary>
        public string SetUTCValue(String dataString)
        {
            // A field shorter than 6 characters shows "---", as a missing one does.
            if (dataString != "---" && dataString.Length >= 6)
            {
                // Anything after the sixth character is dropped. For example, "123519.00"
                // becomes "12:35:19".
                string count1 = dataString.Substring(0, 2);  //Hours Index to 25/0326
                string count2 = dataString.Substring(2, 2);  //Minutes Index to 2/0531
                string count3 = dataString.Substring(4, 2);  //Seconds Index to 4/2100
                return count1 + ":" + count2 + ":" + count3;
            }
            else
            {
                return "---";
            }
        }

        /// <summary>
        /// Splits a string into 2, 2 and 4 characters joined by colons, for example "12345678"
        /// becomes "12:34:5678". There is no length check or catch, so a string shorter than eight
        /// characters makes Substring throw ArgumentOutOfRangeException to the caller.
        /// </summary>
        public string SetEHrsValue(String dataString)
        {
            if (dataString != "---")
            {
                string[] Parts = new String[5];

                Parts[0] = dataString.Substring(0, 2);  //Hours Index to 25/0326
                Parts[1] = ":";
                Parts[2] = dataString.Substring(2, 2);  //Minutes Index to 2/0531
                Parts[3] = ":";
                Parts[4] = dataString.Substring(4, 4);  //Seconds Index to 4/2100

                return Parts[0] + Parts[1] + Parts[2] + Parts[3] + Parts[4];
            }
            else
            {
                return "---";
            }
        }

        /* Generate Random Data */
        private int RandomNumber(int min, int max)
        {
            // Returns an integer from min up to but not including max, drawn from a new Random on
            // each call.
            Random random = new Random();
            return random.Next(min, max);
        }

        /// <summary>
        /// Looks up a field count from the sentence header in p. When the second character is "P",
        /// the four characters after it are the key; otherwise the key is the three characters from
        /// index 3. For example "$PNOLP" gives "NOLP" and "$GPDBT" gives "DBT", so p needs at least
        /// six characters. Unknown keys return 14.
        /// </summary>
        private int GetNumberofFields(String p)
        {
            string testS;
            string rTestString = p.Substring(1, 1);
            if ( rTestString== "P")
            {
                testS = p.Substring(2, 4);
            }
            else
                testS = p.Substring(3, 3);
            
            switch (testS)
            {
                case "NOLP":
                    return 14;
                /* add Null countingSquare as Hidden Sentence */
                case "NOLS":
                    return 14;
                /* Command/Response protocol - is always 2*/
                case "ACK":
                    return 2;
                /* Engine Alarm Fields - is always 6 */
                case "ALR":
                    return 6;
                /* Bearing - Original WP to Dest - is always 7 */
                case "BOD":
                    return 7;
                /* Waypoint Route Bearing and Distance - is always 14 */
                case "BWC":
                    return 14;
                /* Bearing and Distance to Waypoint */
                case "BWR":
                    return 14;
                /* Depth Below Transducer - is always 7 */
                case "DBT":
                    return 7;
                /* Depth of Water - is always 4 */
                case "DPT":
                    return 4;
                /* GPS Fix - is always 14 */
                case "GGA":
                    return 14;
                /* Position Latitude and Longitude - is always 8 */
                case "GLL":
                    return 8;
                /* Heading - is always 6 */
                case "HDG":
                    return 6;
                /* Heading True - is always 3 */
                case "HDT":
                    return 3;
                /* Heading Steering Command - is always 5 */
                case "HSC":
                    return 5;
                /* Heading Trach Control - is always 14 */
                case "HTC":
                    return 14;
                /* Heading True Sets Helm - is always 18 */
                case "HTD":
                    return 18;
                /* MTW - is always 3 */
                case "MTW":
                    return 3;
                /* Wind Direction and Speed - is always 9 */
                case "MWD":
                    return 9;
                /* Relative Wind Sentence - is always 6 */
                case "MWV":
                    return 6;
                /* MinimumNavigation Information - is always 13 */
                case "RMA":
                    return 13;
                /* Recommended Minimum Navigation Information - is always 15 */
                case "RMB":
                    return 15;
                /* Recommended Minimum Specific GPS/TRANSIT Data - is always 13 */
                case "RMC":
                    return 13;
                /* ROT - is always 3 */
                case "ROT":
                    return 3;
                /* RPM - is always 6 */
                case "RPM":
                    return 6;
                /* RSA - is always 6 */
                case "RSA":
                    return 6;
                /* VBW - is always 11 */
                case "VBW":
                    return 11;
                /* VDR - is always 7 */
                case "VDR":
                    return 7;
                /* VHW - is always 9 */
                case "VHW":
                    return 9;
                /* VLW - is always 9 */
                case "VLW":
                    return 9;
                /* VPW - is always 5 */
                case "VPW":
                    return 5;
                /* VTG - is always 10 */
                case "VTG":
                    return 10;
                /* XTE - is always 7 */
                case "XTE":
                    return 7;
                /* ZDA - is always 7 */
                case "ZDA":
                    return 7;
                /* Default is always 14 as a maximum */
                default:
                    return 14;
            }
        }

        /// <summary>
        /// Maps an index to a power of ten: 0 to 1, 1 to 10, 2 to 100 and 3 to 1000; any other
        /// index, negative included, returns 1.
        /// </summary>
        private int GetDividerFromIndex(int search)
        {
            switch (search)

            {
                case 0:
                    return 1;
                case 1:
                    return 10;
                case 2:
                    return 100;
                case 3:
                    return 1000;
                default:
                    return 1;
            }
        }

        /// <summary>
        /// Parses the engine-hours text as hexadecimal and returns its decimal form, for example
        /// "00FF" gives "255". Text that isn't hex, an empty string included, or that is too large
        /// for a long gives "0", so the displays fall back to zero hours.
        /// </summary>
        private string EHRCalcForDisplay(string recdEHRValue)
        {
            try
            {
                string ehrIn = recdEHRValue.Trim();
                // HexNumber allows surrounding white space but no "0x" prefix or sign, so "0x1A"
                // goes to the FormatException branch.
                long ehrValue = Int64.Parse(ehrIn, System.Globalization.NumberStyles.HexNumber);
                return ehrValue.ToString();
            }
            catch (System.FormatException)
            {
                return "0";
            }
            catch (System.OverflowException)
            {
                return "0";
            }
        }

        /// <summary>
        /// Sets only the pane text; FormattingType keeps whatever value displayN0183Data last gave
        /// that pane.
        /// </summary>
        public void displayPaneData(int PaneNo, String dataItems)
        {
            int p = PaneNo;
            DataPanes.globalRef.paneCtl[p].SetPaneDataText(dataItems);
        }

        /// <summary>
        /// Converts a decimal seconds string into hours, minutes and seconds, and shortens the
        /// output as hours grow: under 100 hours "hh:mm:ss", 100 to 999 "hhh:mm", and from 1000 up
        /// the hours alone. For example 6699 gives "01:51:39" and 400000 gives "111:06".
        /// </summary>
        public string SetHHMMSSforEHR(String dataString)
        {
            if (dataString != "---")
            {
                // A string that is not a decimal integer makes Convert.ToInt64 throw here; the
                // callers pass output from EHRCalcForDisplay.
                long EHRseconds = Convert.ToInt64(dataString);
                int hh = (int)(EHRseconds / 3600);
                int mm = (int)(EHRseconds % 3600) / 60;
                int ss = (int)((EHRseconds % 3600) % 60);

                /* suppress Leading HH */
                if (hh < 100)
                {
                    return String.Format("{0:D2}:{1:D2}:{2:D2}", hh, mm, ss);
                }
                else
                    if (hh >= 100 && hh <= 999)
                    {
                        return String.Format("{0:D2}:{1:D2}", hh, mm);
                    }
                    else
                    {
                        // D2 sets only a minimum width, so 1027 hours print as "1027".
                        return String.Format("{0:D2}", hh);
                    }

            }
            else
            {
                return "---";
            }
        }

        /// <summary>
        /// Converts seconds to hours with one decimal, padded to four integer digits: 6699 seconds
        /// is 1.8608 hours and shows as "0001.9". The decimal mark in the output follows the
        /// current culture.
        /// </summary>
        public string SetHHHHforEHR(String dataString)
        {
            if (dataString != "---")
            {
                long EHRseconds = Convert.ToInt64(dataString);
                float EHRdivided = EHRseconds / 3600f;
                return String.Format("{0:0000.0}", EHRdivided);

            }
            else
            {
                return "---";
            }
        }

        /// <summary>
        /// Maps a numeric field onto the gauge scale with a straight line through two calibration
        /// points, (Gauge1Volts, Display1Volts) and (Gauge2Volts, Display2Volts). For example,
        /// points (0.5, 0) and (4.5, 100) give m = 25 and b = -12.5, so an input of 2.5 shows 50.
        /// </summary>
        public void GaugeDisplayProcessing(int GaugeNo, string dataIn)
        {
            float rtnSng;
            // Parsing uses the current culture; a null, empty or unreadable field takes the else
            // branch.
            if (Single.TryParse(dataIn, out rtnSng))
            {

                /* Load all incoming Values */
                float g1v = GlobalClass.gaugeSet[GaugeNo].Gauge1Volts;
                float g2v = GlobalClass.gaugeSet[GaugeNo].Gauge2Volts;
                float d1v = GlobalClass.gaugeSet[GaugeNo].Display1Volts;
                float d2v = GlobalClass.gaugeSet[GaugeNo].Display2Volts;

                float valueOut;

                // The two gauge volt settings must differ. Equal values divide by zero in float
                // arithmetic, which gives an infinite or NaN slope instead of an exception.
                float m = (d2v - d1v) / (g2v - g1v);
                float b = d1v - (m * g1v);
                valueOut = m * rtnSng + b;

                //* Invert Engines in Reverse *//
                if (GlobalClass.microDashOpen)
                {
                    // The micro dash bar takes an int, so the absolute value is truncated (62.9
                    // becomes 62), while the label keeps the full value.
                    Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)Math.Abs(valueOut));
                    Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(Math.Abs(valueOut).ToString());
                }
                else
                {
                    Form1.globalRef.gaugeCtl[GaugeNo].Position = Math.Abs(valueOut);
                    Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = Math.Abs(valueOut);
                }
            }
            else
            {
                // With the micro dash open, a failed parse leaves its gauge as it was. Otherwise
                // the gauge is flagged as having no data and reset to the unmapped MinValue;
                // GaugeDataPresent is not set back to true anywhere in this method.
                if (GlobalClass.microDashOpen)
                {
                }
                else
                {
                    Form1.globalRef.gaugeCtl[GaugeNo].GaugeDataPresent = false;
                    Form1.globalRef.gaugeCtl[GaugeNo].Position = System.Convert.ToSingle(GlobalClass.gaugeSet[GaugeNo].MinValue);
                    Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = System.Convert.ToSingle(GlobalClass.gaugeSet[GaugeNo].MinValue);
                }
            }
        }

        /// <summary>
        /// Same linear calibration as GaugeDisplayProcessing, using the dialSet values for DialNo.
        /// </summary>
        public void DialDisplayProcessing(int DialNo, string dataIn)
        {
            float rtnSng;
            if (Single.TryParse(dataIn, out rtnSng))
            {

                /* Load all incoming Values */
                float g1v = GlobalClass.dialSet[DialNo].Gauge1Volts;
                float g2v = GlobalClass.dialSet[DialNo].Gauge2Volts;
                float d1v = GlobalClass.dialSet[DialNo].Display1Volts;
                float d2v = GlobalClass.dialSet[DialNo].Display2Volts;

                float valueOut;

                float m = (d2v - d1v) / (g2v - g1v);
                float b = d1v - (m * g1v);
                valueOut = m * rtnSng + b;

                //* Invert Engines in Reverse *//
                if (GlobalClass.microDashOpen)
                {
                    // As with gauges, the micro dash dial receives the truncated absolute value.
                    Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)Math.Abs(valueOut));
                }
                else
                {
                    Form1.globalRef.dialCtl[DialNo].Value = Math.Abs(valueOut);
                    Form1.globalRef.dialCtl[DialNo].DisplayValue = Math.Abs(valueOut);
                }
            }
            else
            {
                // On a failed parse the dialCtl control is reset to the unmapped MinValue whether
                // or not the micro dash is open, unlike the gauge path.
                Form1.globalRef.dialCtl[DialNo].Value = System.Convert.ToSingle(GlobalClass.dialSet[DialNo].MinValue);
                Form1.globalRef.dialCtl[DialNo].DisplayValue = System.Convert.ToSingle(GlobalClass.dialSet[DialNo].MinValue);
            }
        }

        /// <summary>
        /// Swaps the decimal separator in dataValue to match decimalMark. With "," every '.'
        /// becomes ','; with any other mark, null included, every ',' becomes '.'. For example
        /// "12.5" becomes "12,5" when decimalMark is ",". Replace changes every occurrence, so
        /// "1.234.5" becomes "1,234,5".
        /// </summary>
        public string CheckCountryCode(string dataValue)
        {
            string modValue;
            int index;
            string processedValue;
            if (decimalMark == ",")
            {
                modValue = dataValue;
                index = modValue.IndexOf('.');
                // An IndexOf result below 1 covers both a missing separator (-1) and one in the
                // first position, so ".5" is returned unchanged.
                if (index < 1)
                {
                    return modValue;
                }
                else
                {
                    processedValue = modValue.Replace(".", ",");
                    return processedValue;
                }
            }
            else
            {
                modValue = dataValue;
                index = modValue.IndexOf(',');
                if (index < 1)
                {
                    return modValue;
                }
                else
                {
                    processedValue = modValue.Replace(",", ".");
                    return processedValue;
                }
            }           
        }

        public String CountryCode
        {
            get { return countryCode; }
            set { countryCode = value; }
        }

        /// <summary>
        /// Sets the mark that CheckCountryCode compares against; only the exact string "," selects
        /// the comma branch.
        /// </summary>
        public String DecimalMark
        {
            get { return decimalMark; }
            set { decimalMark = value; }
        }

        public NumberFormatInfo NFI
        {
            get { return nfi;  }
            set { nfi = value; }
        }
    }
}
