/*
 * Reacts to a change of the RF input frequency spin box on one receiver window. Once
 * Creater.bSystemUpdated is true, it finds the band whose range and enable flag match the new
 * value, sends that band's mode commands and a converted value through CmdsOut, and passes the
 * same frequency to the paired receiver in Creater.Rcvr. Receivers pair by Tag (0 with 1, 2 with
 * 3), and Tag / 2 selects the pair's Creater.bPBandCard entry. Three tables serve different RF
 * unit names and firmware versions. A value that fits no band is moved to a nearby band edge or
 * restored from decCurrentRFVal.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace RC600A
{
	public partial class Receiver : Form
	{
        /// <summary>
        /// Runs for every new spin box value, including values this method writes itself.
        /// NumericUpDown raises ValueChanged from the Value setter whenever the value actually
        /// changes, so each snap or restore near the end of a table fires the event again with the
        /// new value. Every matched band block ends in return, so one set of band commands goes out
        /// per value. strEBandMode, strCBandMode and strPBandMode hold the last mode this receiver
        /// recorded, and a switch command is only resent when the cached string differs.
        /// </summary>
        private void numUpDnRF_ValueChanged(System.Object sender, System.EventArgs e)
		{

			// Both version strings are parsed on every call, before any other test, with the
			// invariant culture, so a period is the decimal separator whatever the machine locale.
			// Substring(1, 4) skips the first character and reads the next four: a string whose
			// characters after the first begin "1.28" gives 1.28. A string shorter than five
			// characters throws ArgumentOutOfRangeException and a non-numeric slice throws
			// FormatException, ending the handler before anything is sent. Frf_version is only
			// consulted in the PCT603M name test further down.
			double Frf_version = Convert.ToDouble(strVersionRF.Substring(1, 4), CultureInfo.InvariantCulture);
			// Frf2_version is read from strVersionCIF in the same way, so it must also be at least
			// five characters long. Its only use is in the P band card part of the eight-character
			// table, where 1.01 or later opens the narrow 4685 to 4710 window that selects P band
			// mode "5" instead of "2".
			double Frf2_version = Convert.ToDouble(strVersionCIF.Substring(1, 4), CultureInfo.InvariantCulture);
			double inputfreq;
			// NumericUpDown.Value is a decimal, and the cast to double lets it be compared with
			// the double literals in every range test below. The snap sections compare this double
			// for exact equality with literals such as 5089.9 or 4940.1, so only values that land
			// exactly on those edges are moved there; anything else that fits no band is restored
			// from decCurrentRFVal instead.
			inputfreq = (double)numUpDnRF.Value;
			Presets.InputFreq = Convert.ToDouble(inputfreq);
			// Until Creater.bSystemUpdated is true, no CmdsOut call is made, no partner is touched
			// and no snapping happens; the handler only records the value in Presets and stops.
			if (Creater.bSystemUpdated) {
				// On every accepted change the spin box is set to the ControlDark back colour and
				// Focus is called on lblInputFreq, before any band table runs.
				numUpDnRF.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
				lblInputFreq.Focus();
				// The first table applies to names containing PCT603 or PCT602, and only when the
				// name is exactly eight characters long. Any other length leaves this block
				// without returning and reaches the name and version test after it, where a
				// seven-character PCT603M with Frf_version under 1.28 picks the second table.
				if (strNameRF.Contains("PCT603") || strNameRF.Contains("PCT602")) {
					if (strNameRF.Length == 8) {
						// This runs only when bool70UC is set and the new value is anything other
						// than exactly 70: CRFS("0") is sent on every such change. The single &
						// evaluates both of its operands; with two plain bool comparisons the
						// result is the same as with &&.
						if (inputfreq != 70 & bool70UC) {
                            CmdsOut.CRFS("0");
							// Only when the previous value decCurrentRFVal was exactly 70.0 is the
							// partner moved as well, so leaving 70 takes both receivers of the
							// pair off that value together.
							if (decCurrentRFVal == 70.0M) {
								// The partner index comes from the parity of Tag: an even receiver
								// j pairs with j + 1, an odd receiver with j - 1. For Tag 2 the
								// partner is Creater.Rcvr[3]; for Tag 3 it is Creater.Rcvr[2]. The
								// unboxing cast throws if Tag does not hold an int.
								int j = (int) this.Tag;
								if (j % 2 == 0) {
									// A null slot in Creater.Rcvr is skipped, so a receiver whose
									// partner window is absent still completes its own switch.
									if (Creater.Rcvr[j + 1] != null) {
                                        // The partner's numUpDnRF.Value is written directly here,
                                        // which raises that control's ValueChanged event whenever
                                        // the value really changes. Convert.ToDecimal turns the
                                        // double back into the decimal the control needs.
                                        Creater.Rcvr[j + 1].numUpDnRF.Value = System.Convert.ToDecimal(inputfreq);
									}
								} else {
									if (Creater.Rcvr[j - 1] != null) {
                                        Creater.Rcvr[j - 1].numUpDnRF.Value = System.Convert.ToDecimal(inputfreq);
									}
								}
							}
						}
						//********************** C band 255 / 6*3 no E band n/a
						if (5250 >= inputfreq && inputfreq >= 5225.1 && boolEBand_CIF) {
							// First E band CIF slice, 5225.1 to 5250, active only with
							// boolEBand_CIF. Only Tag 0 and Tag 2 send CEBD, and only when the
							// cached mode differs, so moving within one slice sends just the CFDC
							// value. Tag 1 and Tag 3 send no CEBD here and pass the value to their
							// even partner. A Tag outside 0 to 3 matches neither arm and goes
							// straight to the mode, CFDC and label steps.
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								//*** EBand will set the PB Filter AND set C filter and Digital Conv FRequency
								//*** setting numupdnRF at any point will set filters, so make sure that none of the
								//*** current pb, C filters match what they are about to be. eg) in this case, dont
								//*** set them to 5250, just set the unit to manually be guarenteed what they are
								if (strEBandMode != "80") {
                                    // Skipped when strEBandMode already holds "80", so each
                                    // further value in this slice only resends the CFDC value.
                                    CmdsOut.CEBD("80");
								}
								// The even receiver passes the same frequency to Tag + 1 through
								// its numUpDnRF_Value member, with no mode check, so both
								// receivers of the pair are given the same slice. A null partner
								// slot is skipped.
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}

							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								// An odd receiver sends no CEBD itself; it only passes the value
								// to its even partner at Tag - 1, whose own handling of the value
								// is where the slice switch for the pair comes from in this block.
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							// The cache is written by both the even and the odd receiver, so an
							// odd receiver records "80" even though it sent no CEBD; the next
							// value in this slice then skips the switch on either side.
							strEBandMode = "80";
                            // CFDC gets 2550 + 135 - (5550 - f), that is 2685 minus the distance
                            // of f below 5550. For f = 5240 the distance is 310 and 2375 is sent.
                            // Across the slice, 5225.1 gives 2360.1 and 5250 gives 2385. The
                            // number is turned into text by double.ToString with the current
                            // culture.
                            CmdsOut.CFDC((2550 + 135 - (5550 - System.Convert.ToDouble(inputfreq))).ToString());
							// lblPBand shows the same 5550 - f distance (310 for f = 5240) and
							// lblDCF is made visible. The E band blocks below 1150 do the
							// opposite: they clear lblPBand and hide lblDCF.
							lblPBand.Text = (5550 - System.Convert.ToDouble(inputfreq)).ToString();
							lblDCF.Visible = true;
							// Returning here stops the C band, S band, L band and P band tests
							// further down from acting on the same value; every matched band block
							// ends the same way.
							return;
						}
						// Second E band CIF slice, 5090 to 5225, mode "70". The boundary with the
						// slice above falls between 5225 and 5225.1, so 5225 itself is handled
						// here.
						if (5225 >= inputfreq && inputfreq >= 5090 && boolEBand_CIF) {
							// Same pair rule as the slice above: only an even receiver sends CEBD,
							// both receivers pass the value across, and the mode string is cached
							// by either one.
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "70") {
                                    CmdsOut.CEBD("70");
								}
								// The even receiver passes the value to Tag + 1 whatever that
								// partner's current mode is; the E band CIF blocks never check the
								// partner's EBandMode.
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}

							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							// The cache is set on both receivers, so a later value still inside
							// 5090 to 5225 does not resend CEBD("70").
							strEBandMode = "70";
                            // Offset 250 here: CFDC gets 2800 - (5550 - f). For f = 5100 the
                            // distance is 450 and 2350 is sent; the whole slice 5090 to 5225 maps
                            // onto 2340 to 2475, directly below the 2360.1 to 2385 span of the
                            // slice above only in part, since the two output spans overlap.
                            CmdsOut.CFDC((2550 + 250 - (5550 - System.Convert.ToDouble(inputfreq))).ToString());
							// lblPBand shows 5550 - f again, 450 for f = 5100, and lblDCF becomes
							// visible.
							lblPBand.Text = (5550 - System.Convert.ToDouble(inputfreq)).ToString();
							lblDCF.Visible = true;
							return;
						}
						// Third slice, 4700.1 to 4940, mode "60". No E band CIF slice covers
						// 4940.1 to 5089.9; such a value falls through to the later tests and, if
						// none claims it, to the snap section, where 5089.9 and 4940.1 jump across
						// that span.
						if (4940 >= inputfreq && inputfreq >= 4700.1 && boolEBand_CIF) {
							// As above, an even receiver sends CEBD("60") only when its cached
							// mode differs, and an odd receiver relies on passing the value to its
							// even partner.
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "60") {
                                    CmdsOut.CEBD("60");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}

							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							// The "60" cache is written by whichever receiver handled the value.
							strEBandMode = "60";
                            CmdsOut.CFDC((Convert.ToDouble(2550 + 175 - (5550 - Convert.ToDouble(inputfreq)))).ToString());
							// lblPBand shows 750 for f = 4800; lblDCF is made visible.
							lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
							lblDCF.Visible = true;
							return;
						}
						// Bottom E band CIF slice, 4400 to 4700, split at 4610.1: the upper part
						// uses mode "51" with offset 295, the lower part mode "50" with offset
						// 150. Together with the slices above, boolEBand_CIF covers 4400 to 4940
						// and 5090 to 5250 in full, which is why the C band blocks below only act
						// when boolEBand_CIF is false.
						if (4700 >= inputfreq && inputfreq >= ((double) 4400) && boolEBand_CIF){
							if (4700 >= inputfreq && inputfreq >= 4610.1) {
								// Even receivers send CEBD("51") only on a mode change; odd
								// receivers pass the value to their partner.
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strEBandMode != "51") {
                                        CmdsOut.CEBD("51");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
								// Cached by either receiver, so staying inside 4610.1 to 4700
								// resends only the CFDC value.
								strEBandMode = "51";
                                // CFDC gets 2845 - (5550 - f). For f = 4650 the distance is 900
                                // and 1945 is sent; 4610.1 gives 1905.1 and 4700 gives 1995.
                                CmdsOut.CFDC((Convert.ToDouble(2550 + 295 - (5550 - inputfreq))).ToString());
								lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
								lblDCF.Visible = true;
								return;
							} else {
								// Lower part, 4400 up to 4610 (anything below 4610.1 that passed
								// the outer test), mode "50".
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strEBandMode != "50") {
                                        CmdsOut.CEBD("50");
                                    }
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
								// The "50" cache is set by whichever receiver handled the value,
								// as in every E band CIF block.
								strEBandMode = "50";
                                // CFDC gets 2700 - (5550 - f). For f = 4500 the distance is 1050
                                // and 1650 is sent; 4400 gives 1550 and 4610 gives 1760.
                                CmdsOut.CFDC((Convert.ToDouble(2550 + 150 - (5550 - Convert.ToDouble(inputfreq)))).ToString());
								// lblPBand shows 1050 for f = 4500 and lblDCF is made visible, as
								// in every E band CIF slice.
								lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
								lblDCF.Visible = true;
								return;
							}
						}
						//************************* C band 1, not 2 here, because 2 is already handled (it reffers to 1)
						if (boolCBand && Convert.ToDecimal(strVersionCBand.Substring(1)) <= 1.20M) {
							// C band table for C band firmware 1.20 or older.
							// strVersionCBand.Substring(1) drops the first character and the rest
							// goes through Convert.ToDecimal, which uses the current culture,
							// unlike the invariant parses at the top; the version is read only
							// when boolCBand is true, since && stops at a false left side. In this
							// table 5090 to 5250 is C band mode "3". The inner repeat of boolCBand
							// is already true here.
							if (5250 >= inputfreq && inputfreq >= 5090 && boolCBand) {
								// Before the C band switch, the P band side is forced to mode "0".
								// Creater.bPBandCard is indexed by Tag / 2, so Tags 0 and 1 share
								// entry 0 and Tags 2 and 3 share entry 1. With a card, only the
								// even receiver sends CPBD and a partner is passed the value only
								// if its PBandMode is not already "0"; without a card, either
								// receiver sends CPBD itself.
								if (Creater.bPBandCard[(int) this.Tag / 2]) {
									if ((int) this.Tag == 0 || (int) this.Tag == 2) {
										if (strPBandMode != "0") {
                                            CmdsOut.CPBD("0");
										}
										if (Creater.Rcvr[(int) this.Tag + 1] != null) {
											// The partner's PBandMode is checked first, so a
											// partner that already has P band mode "0" is not
											// handed the value a second time in this step.
											if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
												Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
											}
										}
					
									} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
										if (Creater.Rcvr[(int) this.Tag - 1] != null) {
											if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
												Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
											}
										}
									}
									// strPBandMode is set to "0" on both the card and the no-card
									// path, so the next C band value sends no further CPBD.
									strPBandMode = "0";
								} else {
									// Without a P band card for this pair, each receiver sends its
									// own CPBD("0") whenever its cache differs, and no value is
									// passed to the partner for this step.
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									strPBandMode = "0";
								}
								// The C band switch itself: the even receiver sends CCBD("3") when
								// its cached mode differs, and both receivers pass the value
								// across the pair, this time without looking at the partner's
								// mode.
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strCBandMode != "3") {
                                        CmdsOut.CCBD("3");
									}
									// Unlike the P band step above, the partner is handed the
									// value here unconditionally, so each C band value reaches
									// both receivers.
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
								// The C band cache is written on both receivers, so a second value
								// in 5090 to 5250 skips CCBD("3").
								strCBandMode = "3";
								// Creater.Cmbr[0] goes with Tag 0 and Creater.Cmbr[1] with Tag 2;
								// Tag 1 and Tag 3 never reach either call. DataFlip("0") is sent
								// on every C band value, not only on a mode change, and a null
								// entry is skipped.
								if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                    Creater.Cmbr[0].DataFlip("0");
								} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                    Creater.Cmbr[1].DataFlip("0");
								}
                                // The first-generation C band value is f - 2795: f = 5200 sends
                                // 2405, and 5090 to 5250 maps onto 2295 to 2455. No C band block
                                // touches lblPBand or lblDCF, so they keep whatever an earlier E
                                // band or P band value left.
                                CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2795)).ToString());
								// Returning here keeps the S, L and P band tests below from also
								// acting on this value.
								return;
							} else if (4940 >= inputfreq && inputfreq >= 4600 && boolCBand) {
								if (Creater.bPBandCard[(int) this.Tag / 2]) {
									if ((int) this.Tag == 0 || (int) this.Tag == 2) {
										if (strPBandMode != "0") {
                                            CmdsOut.CPBD("0");
										}
										if (Creater.Rcvr[(int) this.Tag + 1] != null) {
											if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
												Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
											}
										}
					
									} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
										if (Creater.Rcvr[(int) this.Tag - 1] != null) {
											if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
												Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
											}
										}
									}
									strPBandMode = "0";
								} else {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									strPBandMode = "0";
								}
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strCBandMode != "2") {
                                        CmdsOut.CCBD("2");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
								strCBandMode = "2";
								if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                    Creater.Cmbr[0].DataFlip("0");
								} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                    Creater.Cmbr[1].DataFlip("0");
								}
                                // f - 2745: f = 4800 sends 2055, and 4600 to 4940 maps onto 1855
                                // to 2195.
                                CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2745)).ToString());
								return;
							} else if (4599.9 >= inputfreq && inputfreq >= 4400 && boolCBand) {
								if (Creater.bPBandCard[(int) this.Tag / 2]) {
									if ((int) this.Tag == 0 || (int) this.Tag == 2) {
										if (strPBandMode != "0") {
                                            CmdsOut.CPBD("0");
										}
										if (Creater.Rcvr[(int) this.Tag + 1] != null) {
											if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
												Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
											}
										}
					
									} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
										if (Creater.Rcvr[(int) this.Tag - 1] != null) {
											if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
												Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
											}
										}
									}
									strPBandMode = "0";
								} else {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									strPBandMode = "0";
								}
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strCBandMode != "1") {
                                        CmdsOut.CCBD("1");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
								strCBandMode = "1";
								if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                    Creater.Cmbr[0].DataFlip("0");
								} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                    Creater.Cmbr[1].DataFlip("0");
								}
                                // f - 2860: f = 4500 sends 1640, and 4400 to 4599.9 maps onto 1540
                                // to 1739.9.
                                CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2860)).ToString());
								return;
							}
						}
						//************************* C band 2
						if (boolCBand && Convert.ToDecimal(strVersionCBand.Substring(1)) >= 1.21M) {
							// C band table for firmware 1.21 or newer (the version test is on the
							// line above). Its top range, 5090 to 5250, keeps mode "3" but uses
							// offset 2790 instead of 2795. The P band clearing, the pair handling
							// and the Creater.Cmbr step follow the same order as in the older
							// table.
							if (5250 >= inputfreq && inputfreq >= 5090 && boolCBand) {
								// The P band side is forced to "0" first, with the same card rule:
								// shared entry Tag / 2, only the even receiver sending CPBD when a
								// card is fitted.
								if (Creater.bPBandCard[(int) this.Tag / 2]) {
									if ((int) this.Tag == 0 || (int) this.Tag == 2) {
										if (strPBandMode != "0") {
                                            CmdsOut.CPBD("0");
										}
										if (Creater.Rcvr[(int) this.Tag + 1] != null) {
											if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
												Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
											}
										}
									} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
										if (Creater.Rcvr[(int) this.Tag - 1] != null) {
											if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
												Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
											}
										}
									}
									strPBandMode = "0";
								} else {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									strPBandMode = "0";
								}
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strCBandMode != "3") {
                                        CmdsOut.CCBD("3");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
								strCBandMode = "3";
								if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                    Creater.Cmbr[0].DataFlip("0");
								} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                    Creater.Cmbr[1].DataFlip("0");
								}
                                // f - 2790: f = 5200 sends 2410, five more than the 2405 that
                                // firmware 1.20 or older gets for the same input.
                                CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2790)).ToString());
								return;
							} else if (4940 >= inputfreq && inputfreq >= 4670 && boolCBand) {
								if (Creater.bPBandCard[(int) this.Tag / 2]) {
									if ((int) this.Tag == 0 || (int) this.Tag == 2) {
										if (strPBandMode != "0") {
                                            CmdsOut.CPBD("0");
										}
										if (Creater.Rcvr[(int) this.Tag + 1] != null) {
											if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
												Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
											}
										}
					
									} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
										if (Creater.Rcvr[(int) this.Tag - 1] != null) {
											if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
												Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
											}
										}
									}
									strPBandMode = "0";
								} else {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									strPBandMode = "0";
								}
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strCBandMode != "2") {
                                        CmdsOut.CCBD("2");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
								strCBandMode = "2";
								if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                    Creater.Cmbr[0].DataFlip("0");
								} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                    Creater.Cmbr[1].DataFlip("0");
								}
                                // f - 2750, with no Convert wrapper since inputfreq is already a
                                // double: f = 4800 sends 2050, five less than the older table's
                                // 2055.
                                CmdsOut.CFDC(((inputfreq - 2750)).ToString());
								return;
							} else if (4669.9 >= inputfreq && inputfreq >= 4400 && boolCBand) {
								if (Creater.bPBandCard[(int) this.Tag / 2]) {
									if ((int) this.Tag == 0 || (int) this.Tag == 2) {
										if (strPBandMode != "0") {
                                            CmdsOut.CPBD("0");
										}
										if (Creater.Rcvr[(int) this.Tag + 1] != null) {
											if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
												Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
											}
										}
					
									} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
										if (Creater.Rcvr[(int) this.Tag - 1] != null) {
											if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
												Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
											}
										}
									}
									strPBandMode = "0";
								} else {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									strPBandMode = "0";
								}
								// 4615 to 4669.9 is C band mode "4", which only this newer table
								// uses.
								if (4669.9 >= inputfreq && inputfreq >= 4615) {
									if ((int) this.Tag == 0 || (int) this.Tag == 2) {
										if (strCBandMode != "4") {
                                            CmdsOut.CCBD("4");
										}
										if (Creater.Rcvr[(int) this.Tag + 1] != null) {
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
					
									} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
										if (Creater.Rcvr[(int) this.Tag - 1] != null) {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
									strCBandMode = "4";
                                    // f - 2760: f = 4650 sends 1890; 4615 maps to 1855 and 4669.9
                                    // to 1909.9. CFDC is sent here inside the sub-branch, before
                                    // the Creater.Cmbr step.
                                    CmdsOut.CFDC(((inputfreq - 2760)).ToString());
								} else if (4614.9 >= inputfreq && inputfreq >= 4400) {
									// 4400 to 4614.9 keeps mode "1", with its own offset of 2770
									// instead of the older 2860.
									if ((int) this.Tag == 0 || (int) this.Tag == 2) {
										if (strCBandMode != "1") {
                                            CmdsOut.CCBD("1");
										}
										if (Creater.Rcvr[(int) this.Tag + 1] != null) {
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
					
									} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
										if (Creater.Rcvr[(int) this.Tag - 1] != null) {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
									strCBandMode = "1";
                                    // f - 2770: f = 4500 sends 1730; 4400 maps to 1630 and 4614.9
                                    // to 1844.9.
                                    CmdsOut.CFDC(((inputfreq - 2770)).ToString());
								}
								// In this block the Creater.Cmbr step comes after CFDC and is
								// shared by both sub-ranges; the return below ends both.
								if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                    Creater.Cmbr[0].DataFlip("0");
								} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                    Creater.Cmbr[1].DataFlip("0");
								}
								return;
							}
						}
						//******************** end of CBand

						//**************** S band with both SBand and L1band, (no CBand)
						if (2485 >= inputfreq && inputfreq >= 2185 && boolSBand) {
							// S band, 2185 to 2485, enabled by boolSBand. The E band side is taken
							// to "00" first. An even receiver whose cached mode is not "00" sends
							// CEBD("001"), the three-character form this table uses for E band
							// switches, where the even receiver's string ends in 1 and the odd
							// one's in 2.
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "00") {
                                    CmdsOut.CEBD("001");
									// The spin box is disabled and tmrInputFreqEnable restarted.
									// Setting a WinForms Timer's Enabled to false and then true
									// starts its interval again from zero, so a second switch
									// shortly after the first restarts the countdown instead of
									// leaving the earlier one running.
									numUpDnRF.Enabled = false;
									tmrInputFreqEnable.Enabled = false;
									tmrInputFreqEnable.Enabled = true;
									// The "00" cache is written only inside this test, that is
									// only when this receiver actually had a different mode.
									strEBandMode = "00";
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									// The partner is passed the value only when its EBandMode is
									// not already "00" and strNameECIF does not contain
									// PCT602ECIFI. With a PCT602ECIFI unit, neither receiver
									// passes the value here, and the odd receiver sends its own
									// CEBD("002") instead.
									if (Creater.Rcvr[(int) this.Tag + 1].EBandMode != "00" && !strNameECIF.Contains("PCT602ECIFI")) {//****** NO E BAND
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (strEBandMode != "00") {
									// An odd receiver sends CEBD("002") only with a PCT602ECIFI
									// unit; with any other unit it still disables the spin box,
									// restarts the timer and caches "00" without sending anything.
									if (strNameECIF.Contains("PCT602ECIFI")) {
                                        CmdsOut.CEBD("002");
                                    }
									numUpDnRF.Enabled = false;
									tmrInputFreqEnable.Enabled = false;
									tmrInputFreqEnable.Enabled = true;
									strEBandMode = "00";
								}
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									// Same partner rule as for the even receiver: skip a partner
									// already at "00", and skip all passing with PCT602ECIFI.
									if (Creater.Rcvr[(int) this.Tag - 1].EBandMode != "00" && !strNameECIF.Contains("PCT602ECIFI")) {//****** NO EBAND
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							// The P band side is then forced to "0", using the same card rule as
							// the C band blocks: with a card for this pair, only the even receiver
							// sends CPBD, and a partner is handed the value only if its PBandMode
							// differs.
							if (Creater.bPBandCard[(int) this.Tag / 2]) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {//****** NO PBAND
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strPBandMode = "0";
							} else {
								// With no card for this pair, each receiver sends CPBD("0") when
								// its own cache differs.
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								strPBandMode = "0";
							}
							// The C band side is forced to "0". Only the even receiver ever sends
							// CCBD here, and unlike the C band blocks a partner is handed the
							// value only when its CBandMode is not already "0".
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "0") {
                                    CmdsOut.CCBD("0");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {//****** NO CBAND
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							// Both receivers record C band mode "0", so the next S band value
							// skips CCBD.
							strCBandMode = "0";
							// Creater.Cmbr[0] or [1] gets DataFlip("0") for Tag 0 or Tag 2, on
							// every S band value.
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // S band values go to CFDC unchanged: f = 2300 sends 2300. The S and L
                            // band blocks of this table apply no offset, and none of them touch
                            // lblPBand or lblDCF.
                            CmdsOut.CFDC((Convert.ToDouble(inputfreq)).ToString());
							return;
						}
						// L3 band, 1865 to 2184.9, enabled by boolL3Band. Steps and order match
						// the S band block: E band to "00" with CEBD("001") or ("002"), the spin
						// box lock and timer restart, then P band and C band to "0",
						// DataFlip("0"), and the unchanged value to CFDC.
						if (2184.9 >= inputfreq && inputfreq >= 1865 && boolL3Band) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "00") {
                                    // The even receiver only sends CEBD("001") when leaving some
                                    // other E band mode; staying within the S and L bands, where
                                    // the cache is already "00", sends nothing here.
                                    CmdsOut.CEBD("001");
									numUpDnRF.Enabled = false;
									tmrInputFreqEnable.Enabled = false;
									tmrInputFreqEnable.Enabled = true;
									strEBandMode = "00";
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									// A partner already at "00" is not handed the value, and no
									// passing happens at all with a PCT602ECIFI unit.
									if (Creater.Rcvr[(int) this.Tag + 1].EBandMode != "00" && !strNameECIF.Contains("PCT602ECIFI")) {//****** NO E BAND
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (strEBandMode != "00") {
									if (strNameECIF.Contains("PCT602ECIFI")) {
                                        CmdsOut.CEBD("002");
                                    }
                                    numUpDnRF.Enabled = false;
									tmrInputFreqEnable.Enabled = false;
									tmrInputFreqEnable.Enabled = true;
									strEBandMode = "00";
								}
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].EBandMode != "00" && !strNameECIF.Contains("PCT602ECIFI")) {//****** NO EBAND
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							// P band side forced to "0"; a card for this pair means only the even
							// receiver sends CPBD.
							if (Creater.bPBandCard[(int) this.Tag / 2]) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {//****** NO PBAND
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strPBandMode = "0";
							} else {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								strPBandMode = "0";
							}
							// C band side forced to "0"; only the even receiver sends CCBD and a
							// partner already at "0" is skipped.
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "0") {
                                    CmdsOut.CCBD("0");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {//****** NO CBAND
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strCBandMode = "0";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // Unchanged value to CFDC: f = 2000 sends 2000.
                            CmdsOut.CFDC((Convert.ToDouble(inputfreq)).ToString());
							return;
						}
						// L2E band, 1650 to 1864.9, enabled by boolL2EBand. It overlaps the L2
						// block below, so for 1650 to 1850 this block wins whenever boolL2EBand is
						// set.
						if (1864.9 >= inputfreq && inputfreq >= 1650 && boolL2EBand) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "00") {
                                    CmdsOut.CEBD("001");
									numUpDnRF.Enabled = false;
									tmrInputFreqEnable.Enabled = false;
									tmrInputFreqEnable.Enabled = true;
									strEBandMode = "00";
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									// Same partner rule as the S band block: skip a partner
									// already at "00" and skip all passing with PCT602ECIFI.
									if (Creater.Rcvr[(int) this.Tag + 1].EBandMode != "00" && !strNameECIF.Contains("PCT602ECIFI")) {//****** NO E BAND
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (strEBandMode != "00") {
									if (strNameECIF.Contains("PCT602ECIFI")) {
                                        CmdsOut.CEBD("002");
                                    }
                                    numUpDnRF.Enabled = false;
									tmrInputFreqEnable.Enabled = false;
									tmrInputFreqEnable.Enabled = true;
									strEBandMode = "00";
								}
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].EBandMode != "00" && !strNameECIF.Contains("PCT602ECIFI")) {//****** NO EBAND
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							if (Creater.bPBandCard[(int) this.Tag / 2]) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {//****** NO PBAND
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strPBandMode = "0";
							} else {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								strPBandMode = "0";
							}
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "0") {
                                    CmdsOut.CCBD("0");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {//****** NO CBAND
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strCBandMode = "0";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // Unchanged value to CFDC: f = 1700 sends 1700.
                            CmdsOut.CFDC((Convert.ToDouble(inputfreq)).ToString());
							return;
						}
						// L2 band, 1650 to 1850, enabled by boolL2Band. Because that span lies
						// inside the L2E range above, this block only acts when boolL2EBand is
						// false.
						if (1850 >= inputfreq && inputfreq >= 1650 && boolL2Band) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "00") {
                                    CmdsOut.CEBD("001");
									numUpDnRF.Enabled = false;
									tmrInputFreqEnable.Enabled = false;
									tmrInputFreqEnable.Enabled = true;
									strEBandMode = "00";
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].EBandMode != "00" && !strNameECIF.Contains("PCT602ECIFI")) {//****** NO E BAND
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (strEBandMode != "00") {
									if (strNameECIF.Contains("PCT602ECIFI")) {
                                        CmdsOut.CEBD("002");
                                    }
                                    numUpDnRF.Enabled = false;
									tmrInputFreqEnable.Enabled = false;
									tmrInputFreqEnable.Enabled = true;
									strEBandMode = "00";
								}
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].EBandMode != "00" && !strNameECIF.Contains("PCT602ECIFI")) {//****** NO EBAND
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							if (Creater.bPBandCard[(int) this.Tag / 2]) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {//****** NO PBAND
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strPBandMode = "0";
							} else {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								strPBandMode = "0";
							}
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "0") {
                                    CmdsOut.CCBD("0");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {//****** NO CBAND
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strCBandMode = "0";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // Unchanged value to CFDC: f = 1800 sends 1800.
                            CmdsOut.CFDC((Convert.ToDouble(inputfreq)).ToString());
							return;
						}
						// L1E band, 1415 to 1649.9, enabled by boolL1EBand; the same E, P and C
						// band clearing as the S band block applies.
						if (1649.9 >= inputfreq && inputfreq >= 1415 && boolL1EBand) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "00") {
                                    CmdsOut.CEBD("001");
									numUpDnRF.Enabled = false;
									tmrInputFreqEnable.Enabled = false;
									tmrInputFreqEnable.Enabled = true;
									strEBandMode = "00";
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].EBandMode != "00" && !strNameECIF.Contains("PCT602ECIFI")) {//****** NO E BAND
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (strEBandMode != "00") {
									if (strNameECIF.Contains("PCT602ECIFI")) {
                                        CmdsOut.CEBD("002");
                                    }
                                    numUpDnRF.Enabled = false;
									tmrInputFreqEnable.Enabled = false;
									tmrInputFreqEnable.Enabled = true;
									strEBandMode = "00";
								}
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].EBandMode != "00" && !strNameECIF.Contains("PCT602ECIFI")) {//****** NO EBAND
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							if (Creater.bPBandCard[(int) this.Tag / 2]) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {//****** NO PBAND
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strPBandMode = "0";
							} else {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								strPBandMode = "0";
							}
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "0") {
                                    CmdsOut.CCBD("0");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {//****** NO CBAND
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strCBandMode = "0";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // Unchanged value to CFDC: f = 1500 sends 1500.
                            CmdsOut.CFDC(((Convert.ToDouble(inputfreq))).ToString());
							return;
						}
						// L1 band, 1415 to 1585, enabled by boolL1Band. It lies inside the L1E
						// range, so it only acts when boolL1EBand is false. With, say, only
						// boolL1Band and boolSBand set, 1585.1 to 2184.9 fits no block and ends in
						// the snap section.
						if (1585 >= inputfreq && inputfreq >= 1415 && boolL1Band) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "00") {
                                    CmdsOut.CEBD("001");
									numUpDnRF.Enabled = false;
									tmrInputFreqEnable.Enabled = false;
									tmrInputFreqEnable.Enabled = true;
									strEBandMode = "00";
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if ((Creater.Rcvr[(int) this.Tag + 1].EBandMode != "00") && !strNameECIF.Contains("PCT602ECIFI")) {//****** NO E BAND
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (strEBandMode != "00") {
									if (strNameECIF.Contains("PCT602ECIFI")) {
                                        CmdsOut.CEBD("002");
                                    }
                                    numUpDnRF.Enabled = false;
									tmrInputFreqEnable.Enabled = false;
									tmrInputFreqEnable.Enabled = true;
									strEBandMode = "00";
								}
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].EBandMode != "00" && !strNameECIF.Contains("PCT602ECIFI")) {//****** NO EBAND
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							if (Creater.bPBandCard[(int) this.Tag / 2]) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {//****** NO PBAND
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strPBandMode = "0";
							} else {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								strPBandMode = "0";
							}
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "0") {
                                    CmdsOut.CCBD("0");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {//****** NO CBAND
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strCBandMode = "0";
							// Creater.Cmbr gets DataFlip("0") here as well; in this table every
							// band that touches Creater.Cmbr sends "0".
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // Unchanged value to CFDC: f = 1575 sends 1575.
                            CmdsOut.CFDC(((Convert.ToDouble(inputfreq))).ToString());
							return;
						}
						// Full E band, 850 to 1150, enabled by boolEBand_FullP, split between
						// 939.9 and 940 into modes "41" and "40". These low E band blocks only
						// switch the E band side; P band, C band and Creater.Cmbr are left as they
						// are.
						if (1150 >= inputfreq && inputfreq >= 850 && boolEBand_FullP) {
							//*** these conditions handle if e-band is coming from 200 - 6000MHz CIF
							if (939.9 >= inputfreq && inputfreq >= 850) {
								// An even receiver whose cache is not "41" sends CEBD("411"),
								// disables the spin box and restarts tmrInputFreqEnable, as in the
								// S band block.
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strEBandMode != "41") {
                                        CmdsOut.CEBD("411");
										numUpDnRF.Enabled = false;
										tmrInputFreqEnable.Enabled = false;
										tmrInputFreqEnable.Enabled = true;
										strEBandMode = "41";
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										// The partner is left alone if its own value already lies
										// in 850 to 939.9, since it is already in this slice.
										// Otherwise it is handed the value, but only when
										// strNameECIF does not contain PCT602ECIFI.
										if (939.9 >= Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value &&  Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value >= 850) {//****** NO E BAND
										} else {
											if (!strNameECIF.Contains("PCT602ECIFI")) {
                                                Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
											}
					                    }
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (strEBandMode != "41") {
										// An odd receiver sends CEBD("412") only with a
										// PCT602ECIFI unit; otherwise it only locks its spin box,
										// restarts the timer and caches "41".
										if (strNameECIF.Contains("PCT602ECIFI")) {
                                            CmdsOut.CEBD("412");
										}
										numUpDnRF.Enabled = false;
										tmrInputFreqEnable.Enabled = false;
										tmrInputFreqEnable.Enabled = true;
										strEBandMode = "41";
									}
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										// The same skip window, 850 to 939.9, is applied to the
										// even partner before handing it the value.
										if (939.9 >= Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value &&  Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value >= 850) {//****** NO EBAND
										} else {
											if (!strNameECIF.Contains("PCT602ECIFI")) {
                                                Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
											}
					                    }
									}
								}
                                // CFDC gets 1450 + f: f = 900 sends 2350, and 850 to 939.9 maps
                                // onto 2300 to 2389.9. lblPBand is cleared and lblDCF hidden,
                                // undoing what an E band CIF or P band card value showed.
                                CmdsOut.CFDC((1450 + inputfreq).ToString());
								lblPBand.Text = "";
								lblDCF.Visible = false;
								return;
							} else {
								// 940 to 1150, mode "40": CEBD("401") from an even receiver, and
								// CEBD("402") from an odd one only with a PCT602ECIFI unit.
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strEBandMode != "40") {
                                        CmdsOut.CEBD("401");
                                        numUpDnRF.Enabled = false;
										tmrInputFreqEnable.Enabled = false;
										tmrInputFreqEnable.Enabled = true;
										strEBandMode = "40";
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										// The partner skip window here is 940 to 1150, matching
										// this slice, so a partner sitting at 900 would be moved
										// up.
										if (1150 >= Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value && Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value >= 940) {//****** NO E BAND
										} else {
											if (!strNameECIF.Contains("PCT602ECIFI")) {
                                                Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
											}
					                    }
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (strEBandMode != "40") {
										if (strNameECIF.Contains("PCT602ECIFI")) {
                                            CmdsOut.CEBD("402");
										}
										numUpDnRF.Enabled = false;
										tmrInputFreqEnable.Enabled = false;
										tmrInputFreqEnable.Enabled = true;
										strEBandMode = "40";
									}
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (1150 >= Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value && Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value >= 940) {//****** NO EBAND
										} else {
											if (!strNameECIF.Contains("PCT602ECIFI")) {
                                                Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
											}
					                    }
									}
								}
                                // CFDC gets 1335 + f: f = 1000 sends 2335, and 940 to 1150 maps
                                // onto 2275 to 2485.
                                CmdsOut.CFDC((1335 + inputfreq).ToString());
								lblPBand.Text = "";
								lblDCF.Visible = false;
								return;
							}
						}
						// 550 to 849.9, also needing boolEBand_FullP, split at 760 into modes "31"
						// above and "30" below.
						if (849.9 >= inputfreq && inputfreq >= 550 && boolEBand_FullP) {
							if (849.9 >= inputfreq && inputfreq >= 760) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strEBandMode != "31") {
                                        // The even receiver's switch string is "311", the odd
                                        // receiver's "312" (PCT602ECIFI only).
                                        CmdsOut.CEBD("311");
                                        numUpDnRF.Enabled = false;
										tmrInputFreqEnable.Enabled = false;
										tmrInputFreqEnable.Enabled = true;
										strEBandMode = "31";
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										// A partner already in 760 to 849.9 is left alone; one
										// anywhere else is handed the value unless the unit is
										// PCT602ECIFI.
										if (849.9 >= Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value && Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value >= 760) {//****** NO E BAND
										} else {
											if (!strNameECIF.Contains("PCT602ECIFI")) {
                                                Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
											}
					                    }
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (strEBandMode != "31") {
										if (strNameECIF.Contains("PCT602ECIFI")) {
                                            CmdsOut.CEBD("312");
										}
										numUpDnRF.Enabled = false;
										tmrInputFreqEnable.Enabled = false;
										tmrInputFreqEnable.Enabled = true;
										strEBandMode = "31";
									}
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (849.9 >= Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value && Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value >= 760) {//****** NO EBAND
										} else {
											if (!strNameECIF.Contains("PCT602ECIFI")) {
                                                Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
											}
					                    }
									}
								}
                                // CFDC gets 1425 + f: f = 800 sends 2225, and 760 to 849.9 maps
                                // onto 2185 to 2274.9.
                                CmdsOut.CFDC((1425 + inputfreq).ToString());
								lblPBand.Text = "";
								lblDCF.Visible = false;
								return;
							} else {
								// 550 to 759.9, mode "30", with CEBD("301") from an even receiver
								// and CEBD("302") from an odd one.
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strEBandMode != "30") {
                                        CmdsOut.CEBD("301");
                                        numUpDnRF.Enabled = false;
										tmrInputFreqEnable.Enabled = false;
										tmrInputFreqEnable.Enabled = true;
										strEBandMode = "30";
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										// The partner skip window is 550 to 759.9, so a partner at
										// 760 or above is moved into this slice.
										if (759.9 >= Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value && Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value >= 550) {//****** NO E BAND
										} else {
											if (!strNameECIF.Contains("PCT602ECIFI")) {
                                                Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
											}
					                    }
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (strEBandMode != "30") {
										if (strNameECIF.Contains("PCT602ECIFI")) {
                                            CmdsOut.CEBD("302");
										}
										numUpDnRF.Enabled = false;
										tmrInputFreqEnable.Enabled = false;
										tmrInputFreqEnable.Enabled = true;
										strEBandMode = "30";
									}
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (759.9 >= Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value && Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value >= 550) {//****** NO EBAND
										} else {
											if (!strNameECIF.Contains("PCT602ECIFI")) {
                                                Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
											}
					                    }
									}
								}
                                // CFDC gets 1635 + f: f = 600 sends 2235, and 550 to 759.9 maps
                                // onto 2185 to 2394.9.
                                CmdsOut.CFDC((1635 + inputfreq).ToString());
								lblPBand.Text = "";
								lblDCF.Visible = false;
								return;
							}
						}
						// 325 to 549.9 belongs to either E band flavour, boolEBand_FullP or
						// boolEBand_LowP. The flag test is nested inside the range test, so with
						// neither flag set the value simply falls through to the P band tests.
						if (549.9 >= inputfreq && inputfreq >= 325) {
							if (boolEBand_FullP || boolEBand_LowP) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strEBandMode != "20") {
                                        // Mode "20": "201" from the even receiver, "202" from the
                                        // odd one with a PCT602ECIFI unit, with the same spin box
                                        // lock and timer restart.
                                        CmdsOut.CEBD("201");
                                        numUpDnRF.Enabled = false;
										tmrInputFreqEnable.Enabled = false;
										tmrInputFreqEnable.Enabled = true;
										strEBandMode = "20";
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										// A partner already in 325 to 549.9 is left alone.
										if (549.9 >= Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value && Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value >= 325) {//****** NO E BAND
										} else {
											if (!strNameECIF.Contains("PCT602ECIFI")) {
                                                Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
											}
					                    }
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (strEBandMode != "20") {
										if (strNameECIF.Contains("PCT602ECIFI")) {
                                            CmdsOut.CEBD("202");
										}
										numUpDnRF.Enabled = false;
										tmrInputFreqEnable.Enabled = false;
										tmrInputFreqEnable.Enabled = true;
										strEBandMode = "20";
									}
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (549.9 >= Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value && Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value >= 325) {//****** NO EBAND
										} else {
											if (!strNameECIF.Contains("PCT602ECIFI")) {
                                                Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
											}
					                    }
									}
								}
                                // CFDC gets 1900 + f: f = 400 sends 2300, and 325 to 549.9 maps
                                // onto 2225 to 2449.9.
                                CmdsOut.CFDC((1900 + inputfreq).ToString());
								lblPBand.Text = "";
								lblDCF.Visible = false;
								return;
							}
						}
						// 200 to 324.9, mode "10", with the same either-flavour rule as the slice
						// above.
						if (324.9 >= inputfreq && inputfreq >= 200) {
							if (boolEBand_FullP || boolEBand_LowP) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strEBandMode != "10") {
                                        // "101" from an even receiver and "102" from an odd one
                                        // with a PCT602ECIFI unit.
                                        CmdsOut.CEBD("101");
                                        numUpDnRF.Enabled = false;
										tmrInputFreqEnable.Enabled = false;
										tmrInputFreqEnable.Enabled = true;
										strEBandMode = "10";
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										// A partner already in 200 to 324.9 is left alone.
										if (324.9 >= Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value && Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value >= 200) {//****** NO E BAND
										} else {
											if (!strNameECIF.Contains("PCT602ECIFI")) {
                                                Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
											}
					                    }
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (strEBandMode != "10") {
										if (strNameECIF.Contains("PCT602ECIFI")) {
                                            CmdsOut.CEBD("102");
										}
										numUpDnRF.Enabled = false;
										tmrInputFreqEnable.Enabled = false;
										tmrInputFreqEnable.Enabled = true;
										strEBandMode = "10";
									}
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (324.9 >= Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value && Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value >= 200) {//****** NO EBAND
										} else {
											if (!strNameECIF.Contains("PCT602ECIFI")) {
                                                Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
											}
					                    }
									}
								}
                                // CFDC gets 2090 + f: f = 250 sends 2340, and 200 to 324.9 maps
                                // onto 2290 to 2414.9.
                                CmdsOut.CFDC((2090 + inputfreq).ToString());
								lblPBand.Text = "";
								lblDCF.Visible = false;
								return;
							}
						}
						//************** Versions with P band
						if (Creater.bPBandCard[(int) this.Tag / 2]) {
							// P band card present for this pair (the Tag / 2 test above). 4400 to
							// 4600 with boolPBand is P band mode "1". These ranges only act when
							// the E band CIF and C band blocks above did not claim the value,
							// since those return first.
							if (4600 >= inputfreq && inputfreq >= 4400 && boolPBand) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									// The C band side is cleared to "0" before the P band switch;
									// only an even receiver sends CCBD, and a partner already at
									// "0" is not handed the value.
									if (strCBandMode != "0") {
                                        CmdsOut.CCBD("0");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								// Both receivers record C band mode "0".
								strCBandMode = "0";
								// Then the P band switch: the even receiver sends CPBD("1") when
								// its cache differs, and both receivers hand the value across the
								// pair with no check of the partner's mode.
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "1") {
                                        CmdsOut.CPBD("1");
                                    }
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
								// The P band cache is written by either receiver, so an odd
								// receiver records "1" without having sent CPBD.
								strPBandMode = "1";
								// Creater.Cmbr for Tag 0 or Tag 2 gets DataFlip("0") on every P
								// band value.
								if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                    Creater.Cmbr[0].DataFlip("0");
								} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                    Creater.Cmbr[1].DataFlip("0");
								}
                                // f - 2770: f = 4500 sends 1730, and 4400 to 4600 maps onto 1630
                                // to 1830.
                                CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2770)).ToString());
                                // lblPBand shows 5550 - f, 1050 for f = 4500, and lblDCF is shown,
                                // as in the E band CIF slices.
                                lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
								lblDCF.Visible = true;
								return;
							} else if (4850 >= inputfreq && inputfreq >= 4600.1 && boolPBand) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strCBandMode != "0") {
                                        CmdsOut.CCBD("0");
                                    }
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strCBandMode = "0";
								// The narrow window is tested after the C band clearing, so that
								// clearing runs for both outcomes. The repeated boolPBand test is
								// already true at this point.
								if (4710 >= inputfreq && inputfreq >= 4685 && boolPBand && Frf2_version >= 1.01) {
									if ((int) this.Tag == 0 || (int) this.Tag == 2) {
										if (strPBandMode != "5") {
                                            // The even receiver sends CPBD("5") only when its
                                            // cache differs, and the value is handed to the
                                            // partner unconditionally.
                                            CmdsOut.CPBD("5");
                                        }
										if (Creater.Rcvr[(int) this.Tag + 1] != null) {
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
					
									} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
										if (Creater.Rcvr[(int) this.Tag - 1] != null) {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
									strPBandMode = "5";
									if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                        Creater.Cmbr[0].DataFlip("0");
									} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                        Creater.Cmbr[1].DataFlip("0");
									}
                                    // f - 2750: f = 4700 sends 1950, with lblPBand showing 850.
                                    CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2750)).ToString());
                                    lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
									lblDCF.Visible = true;
									return;
								}
								// Outside the window, mode "2" with its own offset below.
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "2") {
                                        CmdsOut.CPBD("2");
                                    }
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
								strPBandMode = "2";
								if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                    Creater.Cmbr[0].DataFlip("0");
								} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                    Creater.Cmbr[1].DataFlip("0");
								}
                                // f - 2675: f = 4700 with CIF firmware under 1.01 sends 2025, 75
                                // more than the mode "5" value for the same input.
                                CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2675)).ToString());
                                lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
								lblDCF.Visible = true;
								return;
							} else if (4940 >= inputfreq && inputfreq >= 4850.1 && boolPBand) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strCBandMode != "0") {
                                        CmdsOut.CCBD("0");
                                    }
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strCBandMode = "0";
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "3") {
                                        CmdsOut.CPBD("3");
                                    }
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
								strPBandMode = "3";
								if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                    Creater.Cmbr[0].DataFlip("0");
								} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                    Creater.Cmbr[1].DataFlip("0");
								}
                                // f - 2800: f = 4900 sends 2100, and lblPBand shows 650.
                                CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2800)).ToString());
                                lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
								lblDCF.Visible = true;
								return;
							} else if (5250 >= inputfreq && inputfreq >= 5090 && boolPBand) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strCBandMode != "0") {
                                        CmdsOut.CCBD("0");
                                    }
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strCBandMode = "0";
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "4") {
                                        CmdsOut.CPBD("4");
                                    }
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
								strPBandMode = "4";
								if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                    Creater.Cmbr[0].DataFlip("0");
								} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                    Creater.Cmbr[1].DataFlip("0");
								}
                                // f - 2750: f = 5200 sends 2450, and lblPBand shows 350.
                                CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2750)).ToString());
                                lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
								lblDCF.Visible = true;
								return;
							}
						} else {
							//***************** no pband
							if (1130 >= inputfreq && inputfreq >= 830 && boolPBand) {
								// No P band card for this pair: boolPBand then selects low ranges,
								// 830 to 1130 as mode "2" and 200 to 500 as mode "1". The E band
								// blocks above return first, so 830 to 1130 only acts when
								// boolEBand_FullP is false, and 200 to 500 only when both E band
								// flags are false.
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strCBandMode != "0") {
                                        CmdsOut.CCBD("0");
                                    }
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								// C band cleared to "0" by both receivers, with the partner handed
								// the value only if its CBandMode differs.
								strCBandMode = "0";
								// Without a card, CPBD goes out from either receiver whenever its
								// own cache differs, and no value is handed to the partner for the
								// P band switch.
								if (strPBandMode != "2") {
                                    CmdsOut.CPBD("2");
                                }
								strPBandMode = "2";
								if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                    Creater.Cmbr[0].DataFlip("0");
								} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                    Creater.Cmbr[1].DataFlip("0");
								}
                                // inputfreq + 1355: f = 1000 sends 2355, and 830 to 1130 maps onto
                                // 2185 to 2485, the same span the S band block sends unchanged.
                                CmdsOut.CFDC((inputfreq + 1355).ToString());
								return;
							} else if (500 >= inputfreq && inputfreq >= 200 && boolPBand) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strCBandMode != "0") {
                                        CmdsOut.CCBD("0");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
					
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strCBandMode = "0";
								if (strPBandMode != "1") {
                                    CmdsOut.CPBD("1");
								}
								strPBandMode = "1";
								if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                    Creater.Cmbr[0].DataFlip("0");
								} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                    Creater.Cmbr[1].DataFlip("0");
								}
                                // inputfreq + 1985: f = 300 sends 2285, and 200 to 500 maps onto
                                // 2185 to 2485 as well.
                                CmdsOut.CFDC((inputfreq + 1985).ToString());
								return;
							}
						}
						// Reached only when no band block returned. With bool70UC set, exactly 70
						// sends CRFS("1") and a fixed CFDC of "1870.0". There is no return, so the
						// snap section below still runs, and its 70 case leaves the value where it
						// is.
						if (inputfreq == 70 & bool70UC) {
                            CmdsOut.CRFS("1");
                            CmdsOut.CFDC("1870.0");
							// The partner is picked by Tag parity, as at the top: even j with j +
							// 1, odd j with j - 1.
							int j = (int) this.Tag;
							if (j % 2 == 0) {
								if (Creater.Rcvr[j + 1] != null) {
									// Writing 70.0M to the partner's spin box raises its
									// ValueChanged only if it was not already 70.
									Creater.Rcvr[j + 1].numUpDnRF.Value = 70.0M;
								}
							} else {
								if (Creater.Rcvr[j - 1] != null) {
									Creater.Rcvr[j - 1].numUpDnRF.Value = 70.0M;
								}
							}
						}
						//**************** down arrow changes and snaps
						if (inputfreq == 70) {
							// Exactly 70 is kept whether bool70UC is set or not; writing the same
							// value back raises no further ValueChanged, so the handler stops
							// here.
							numUpDnRF.Value = System.Convert.ToDecimal("70");
						} else if (Creater.bPBandCard[(int) this.Tag / 2]) {
							// Snap table for a pair with a P band card. Each case is a value just
							// outside some band edge; the first enabled band in the listed order
							// decides the new value, which raises ValueChanged again. If no listed
							// flag is set, nothing is written and no band command goes out. Here
							// 5089.9, just below the top C or P range, drops across the 4940 to
							// 5090 span to 4940.
							if (inputfreq == 5089.9) {
								if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4940);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4940);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2485);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1864.9);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1850);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1585);
								}
							} else if (inputfreq == 4399.9) {
								if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2485);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1864.9);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1850);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1585);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								}
							} else if (inputfreq == 2184.9) {
								if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1864.9);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1850);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1585);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2485);
								}
							} else if (inputfreq == 1864.9) {
								if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1864.9);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1850);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1585);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2485);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
								}
							} else if (inputfreq == 1649.9) {
								if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1585);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2485);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1864.9);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1850);
								}
							} else if (inputfreq == 1414.9) {
								if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2485);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1864.9);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1850);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1585);
								}
							} else if (inputfreq == 5250.1) {
								if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1865);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2185);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								}
							} else if (inputfreq == 4940.1) {
								if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(5090);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(5090);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1865);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2185);
								}
							} else if (inputfreq == 2485.1) {
								if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1865);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2185);
								}
							} else if (inputfreq == 2185) {
								if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2185);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1865);
								}
							} else if (inputfreq == 1865) {
								if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1865);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2185);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								}
							} else if (inputfreq == 1850.1) {
								if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1850.1);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1865);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2185);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								}
							} else if (inputfreq == 1650) {
								if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1865);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2185);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								}
							} else if (inputfreq == 1585.1) {
								if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1585.1);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1865);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2185);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								}
							} else {
								// Any other unmatched value is put back to decCurrentRFVal. If
								// that equals the present value no ValueChanged follows; if it
								// differs, the restored value goes through the tables again.
								numUpDnRF.Value = Convert.ToDecimal(decCurrentRFVal);
							}
						//******************* IF RF does NOT have Ps bands
						} else {
							//*********** Snap and down arrow stuff for no P BAND
							if (inputfreq == 5089.9) {
								// Snap table without a P band card, which adds the full and low E
								// band ranges and the no-card P band ranges below 1150. 5089.9
								// drops to 4940 for E band CIF or C band, else to the highest
								// lower top: 2485, 2184.9, 1864.9, 1850, 1649.9, 1585, then 1150,
								// 1130 or 549.9.
								if (boolEBand_CIF) {
									numUpDnRF.Value = System.Convert.ToDecimal(4940);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4940);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2485);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1864.9);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1850);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1585);
								} else if (boolEBand_FullP) {
									numUpDnRF.Value = System.Convert.ToDecimal(1150);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1130);
								} else if (boolEBand_LowP) {
									numUpDnRF.Value = System.Convert.ToDecimal(549.9);
								}
							} else if (inputfreq == 4399.9) {
								// 4399.9 goes down to the next enabled top below it, from 2485
								// through the L tops to 1150, 1130 or 549.9; with nothing below,
								// it wraps to 5250 for E band CIF or C band.
								if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2485);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1864.9);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1850);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1585);
								} else if (boolEBand_FullP) {
									numUpDnRF.Value = System.Convert.ToDecimal(1150);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1130);
								} else if (boolEBand_LowP) {
									numUpDnRF.Value = System.Convert.ToDecimal(549.9);
								} else if (boolEBand_CIF) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								}
							} else if (inputfreq == 2184.9) {
								// 2184.9 lands here only if no L3 block took it; the next
								// candidates are the L2 and L1 tops, then the low E band and P
								// band tops, then a wrap to 5250 or 2485.
								if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1864.9);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1850);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1585);
								} else if (boolEBand_FullP) {
									numUpDnRF.Value = System.Convert.ToDecimal(1150);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1130);
								} else if (boolEBand_LowP) {
									numUpDnRF.Value = System.Convert.ToDecimal(549.9);
								} else if (boolEBand_CIF) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2485);
								}
							} else if (inputfreq == 1864.9) {
								// 1864.9 steps down through 1850, 1649.9, 1585, 1150, 1130 and
								// 549.9 before wrapping up to 5250, 2485 or 2184.9.
								if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1864.9);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1850);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1585);
								} else if (boolEBand_FullP) {
									numUpDnRF.Value = System.Convert.ToDecimal(1150);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1130);
								} else if (boolEBand_LowP) {
									numUpDnRF.Value = System.Convert.ToDecimal(549.9);
								} else if (boolEBand_CIF) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2485);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
								}
							} else if (inputfreq == 1649.9) {
								// 1649.9 drops to 1585 for L1 or into the low bands: 1150 for full
								// E band, 1130 for no-card P band, 549.9 for low E band.
								if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1585);
								} else if (boolEBand_FullP) {
									numUpDnRF.Value = System.Convert.ToDecimal(1150);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1130);
								} else if (boolEBand_LowP) {
									numUpDnRF.Value = System.Convert.ToDecimal(549.9);
								} else if (boolEBand_CIF) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2485);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1864.9);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1850);
								}
							} else if (inputfreq == 1414.9) {
								// 1414.9 sits between the L bands and the low bands; it goes down
								// to 1150, 1130 or 549.9 first and wraps up to the high tops only
								// when no low band is enabled.
								if (boolEBand_FullP) {
									numUpDnRF.Value = System.Convert.ToDecimal(1150);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1130);
								} else if (boolEBand_LowP) {
									numUpDnRF.Value = System.Convert.ToDecimal(549.9);
								} else if (boolEBand_CIF) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2485);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1864.9);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1850);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1585);
								}
							} else if (inputfreq == 829.9) {
								// 829.9 is just below the no-card P band start of 830. Full E band
								// keeps it, since its 550 to 849.9 slice covers it; low E band
								// drops to 549.9, and P band alone drops to 500, the top of its
								// lower range.
								if (boolEBand_FullP) {
									numUpDnRF.Value = System.Convert.ToDecimal(829.9);
								} else if (boolEBand_LowP) {
									numUpDnRF.Value = System.Convert.ToDecimal(549.9);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(500);
								} else if (boolEBand_CIF) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2485);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1864.9);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1850);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1585);
								}
							} else if (inputfreq == 199.9) {
								if (boolEBand_CIF) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(5250);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2485);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1864.9);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1850);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1585);
								} else if (boolEBand_FullP) {
									numUpDnRF.Value = System.Convert.ToDecimal(1150);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1130);
								} else if (boolEBand_LowP) {
									numUpDnRF.Value = System.Convert.ToDecimal(549.9);
								}
							} else if (inputfreq == 5250.1) {
								if (boolEBand_LowP  || boolEBand_FullP) {
									numUpDnRF.Value = System.Convert.ToDecimal(200);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(200);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1865);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2185);
								} else if (boolEBand_CIF) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								}
							} else if (inputfreq == 4940.1) {
								if (boolEBand_CIF) {
									numUpDnRF.Value = System.Convert.ToDecimal(5090);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(5090);
								} else if (boolEBand_LowP || boolEBand_FullP) {
									numUpDnRF.Value = System.Convert.ToDecimal(200);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(200);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1865);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2185);
								}
							} else if (inputfreq == 2485.1) {
								if (boolEBand_CIF) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolEBand_LowP || boolEBand_FullP) {
									numUpDnRF.Value = System.Convert.ToDecimal(200);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(200);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1865);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2185);
								}
							} else if (inputfreq == 2185) {
								if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2185);
								} else if (boolEBand_CIF) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolEBand_LowP || boolEBand_FullP) {
									numUpDnRF.Value = System.Convert.ToDecimal(200);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(200);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1865);
								}
							} else if (inputfreq == 1865) {
								if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1865);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2185);
								} else if (boolEBand_CIF) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolEBand_LowP || boolEBand_FullP) {
									numUpDnRF.Value = System.Convert.ToDecimal(200);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(200);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								}
							} else if (inputfreq == 1850.1) {
								if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1850.1);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1865);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2185);
								} else if (boolEBand_CIF) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolEBand_LowP || boolEBand_FullP) {
									numUpDnRF.Value = System.Convert.ToDecimal(200);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(200);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								}
							} else if (inputfreq == 1650) {
								if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1865);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2185);
								} else if (boolEBand_CIF) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolEBand_LowP || boolEBand_FullP) {
									numUpDnRF.Value = System.Convert.ToDecimal(200);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(200);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								} else if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								}
							} else if (inputfreq == 1585.1) {
								if (boolL1EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1585.1);
								} else if (boolL2Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL2EBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(1650);
								} else if (boolL3Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1865);
								} else if (boolSBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(2185);
								} else if (boolEBand_CIF) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolCBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(4400);
								} else if (boolEBand_LowP || boolEBand_FullP) {
									numUpDnRF.Value = System.Convert.ToDecimal(200);
								} else if (boolPBand) {
									numUpDnRF.Value = System.Convert.ToDecimal(200);
								} else if (boolL1Band) {
									numUpDnRF.Value = System.Convert.ToDecimal(1415);
								}
							} else if (inputfreq == 1150.1) {
                                // 1150.1, just above the full E band top, goes up to the lowest L
                                // or S start, then 4400, and finally wraps to 200 for a low band.
                                if (boolL1Band) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(1415);
                                }else if (boolL1EBand) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(1415);
                                } else if (boolL2Band) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(1650);
                                } else if (boolL2EBand) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(1650);
                                } else if (boolL3Band) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(1865);
                                } else if (boolSBand) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(2185);
                                } 

                                else if (boolEBand_CIF) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(4400);
                                } else if (boolCBand) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(4400);
                                } else if (boolEBand_LowP || boolEBand_FullP) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(200);
                                } else if (boolPBand) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(200);
                                } 

                            } else if (inputfreq == 1130.1) {
                                // 1130.1 is above the no-card P band top; full E band keeps it
                                // because its 940 to 1150 slice covers it. Otherwise it moves up
                                // to an L, S or C start, wrapping to 200 for low E band or P band.
                                if (boolEBand_FullP) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(1130.1);
                                } else if (boolL1Band) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(1415);
                                } else if (boolL1EBand) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(1415);
                                } else if (boolL2Band) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(1650);
                                } else if (boolL2EBand) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(1650);
                                } else if (boolL3Band) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(1865);
                                } else if (boolSBand) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(2185);
                                }

                                else if (boolEBand_CIF) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(4400);
                                } else if (boolCBand) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(4400);
                                } else if (boolEBand_LowP) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(200);
                                } else if (boolPBand) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(200);
                                } 
                                
                            } else if (inputfreq == 550) {
                                // 550 is the full E band start and is kept with that flag; P band
                                // alone jumps up over the span between its two ranges to 830.
                                if (boolEBand_FullP) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(550);
                                } else if (boolPBand) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(830);
                                } else if (boolL1Band) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(1415);
                                } else if (boolL1EBand) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(1415);
                                } else if (boolL2Band) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(1650);
                                } else if (boolL2EBand) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(1650);
                                } else if (boolL3Band) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(1865);
                                } else if (boolSBand) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(2185);
                                } else if (boolEBand_CIF) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(4400);
                                } else if (boolCBand) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(4400);
                                } else if (boolEBand_LowP) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(200);
                                }
                            } else if (inputfreq == 500.1) {
                                // 500.1 is above the low P band range; either E band flavour keeps
                                // it, since 325 to 549.9 covers it, and P band alone jumps to 830.
                                if (boolEBand_LowP || boolEBand_FullP) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(500.1);
                                } else if (boolPBand) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(830);
                                } else if (boolL1Band) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(1415);
                                } else if (boolL1EBand) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(1415);
                                } else if (boolL2Band) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(1650);
                                } else if (boolL2EBand) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(1650);
                                } else if (boolL3Band) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(1865);
                                } else if (boolSBand) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(2185);
                                } else if (boolEBand_CIF) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(4400);
                                } else if (boolCBand) {
                                    numUpDnRF.Value = System.Convert.ToDecimal(4400);
                                }
							}  else {
								// Unmatched values fall back to decCurrentRFVal, as in the card
								// table.
								numUpDnRF.Value = Convert.ToDecimal(decCurrentRFVal);
							}
						}
						// The eight-character table always returns here, so it never reaches the
						// name and version test below.
						return;
					}
				}
				// Second table, for PCT603M with Frf_version under 1.28 and for PCT604M at any
				// version; every other name, PCT603M at 1.28 or later included, takes the else
				// branch. The single | evaluates both sides, which for two bool expressions gives
				// the same result as ||. Neither this table nor the last one has a 70 or bool70UC
				// case.
				if ((strNameRF.Equals("PCT603M") && Frf_version < 1.28) | strNameRF.Equals("PCT604M")) {
					//********************** C band 255 / 6*3 no E band n/a
					if (5250 >= inputfreq && inputfreq >= 5225.1 && boolEBand_CIF) {
						// The E band CIF slices and offsets repeat the first table: mode "80" for
						// 5225.1 to 5250, with only an even receiver sending CEBD and both
						// receivers handing the value across.
						if ((int) this.Tag == 0 || (int) this.Tag == 2) {
							if (strEBandMode != "80") {
                                CmdsOut.CEBD("80");
							}
							// The partner at Tag + 1 is handed the value with no mode check, as in
							// the first table.
							if (Creater.Rcvr[(int) this.Tag + 1] != null) {
								Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
							}

						} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
							if (Creater.Rcvr[(int) this.Tag - 1] != null) {
								Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
							}
						}
						// Cached by either receiver, so an odd receiver records "80" without
						// sending anything.
						strEBandMode = "80";
                        // 2685 - (5550 - f): f = 5230 subtracts 320 and sends 2365.
                        CmdsOut.CFDC((2550 + 135 - (5550 - Convert.ToDouble(inputfreq))).ToString());
						// lblPBand shows 320 for that example and lblDCF is made visible.
						lblPBand.Text = (5550 - Convert.ToDouble(inputfreq)).ToString();
						lblDCF.Visible = true;
						return;
					}
					// 5090 to 5225, mode "70".
					if (5225 >= inputfreq && inputfreq >= 5090 && boolEBand_CIF) {
						if ((int) this.Tag == 0 || (int) this.Tag == 2) {
							if (strEBandMode != "70") {
                                CmdsOut.CEBD("70");
							}
							if (Creater.Rcvr[(int) this.Tag + 1] != null) {
								Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
							}

						} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
							if (Creater.Rcvr[(int) this.Tag - 1] != null) {
								Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
							}
						}
						strEBandMode = "70";
                        // 2800 - (5550 - f): f = 5150 subtracts 400 and sends 2400.
                        CmdsOut.CFDC((2550 + 250 - (5550 - Convert.ToDouble(inputfreq))).ToString());
						lblPBand.Text = (5550 - Convert.ToDouble(inputfreq)).ToString();
						lblDCF.Visible = true;
						return;
					}
					// 4700.1 to 4940, mode "60"; 4940.1 to 5089.9 again matches no E band CIF
					// slice.
					if (4940 >= inputfreq && inputfreq >= 4700.1 && boolEBand_CIF) {
						if ((int) this.Tag == 0 || (int) this.Tag == 2) {
							if (strEBandMode != "60") {
                                CmdsOut.CEBD("60");
							}
							if (Creater.Rcvr[(int) this.Tag + 1] != null) {
								Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
							}

						} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
							if (Creater.Rcvr[(int) this.Tag - 1] != null) {
								Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
							}
						}
						strEBandMode = "60";
                        // 2725 - (5550 - f): f = 4900 subtracts 650 and sends 2075.
                        CmdsOut.CFDC((Convert.ToDouble(2550 + 175 - (5550 - inputfreq))).ToString());
						lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
						lblDCF.Visible = true;
						return;
					}
					// 4400 to 4700, split at 4610.1 into modes "51" above and "50" below.
					if (4700 >= inputfreq && inputfreq >= ((double) 4400) && boolEBand_CIF){
						if (4700 >= inputfreq && inputfreq >= 4610.1) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "51") {
                                    CmdsOut.CEBD("51");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strEBandMode = "51";
							// 2845 - (5550 - f): f = 4700 subtracts 850 and sends 1995.
							CmdsOut.CFDC((Convert.ToDouble(2550 + 295 - (5550 - inputfreq))).ToString());
							lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
							lblDCF.Visible = true;
							return;
						} else {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "50") {
                                    CmdsOut.CEBD("50");
                                }
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strEBandMode = "50";
                            // 2700 - (5550 - f): f = 4610 subtracts 940 and sends 1760.
                            CmdsOut.CFDC((Convert.ToDouble(2550 + 150 - (5550 - inputfreq))).ToString());
							lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
							lblDCF.Visible = true;
							return;
						}
					}
					//************************* C band 1, not 2 here, because 2 is already handled (it reffers to 1)
					if (boolCBand && Convert.ToDecimal(strVersionCBand.Substring(1)) <= 1.20M) {
						// C band firmware 1.20 or older; ranges and offsets match the first table.
						// As there, it only acts when boolEBand_CIF is false, because the E band
						// CIF slices cover the same spans and return first.
						if (5250 >= inputfreq && inputfreq >= 5090 && boolCBand) {
							// Tag / 2 picks this pair's Creater.bPBandCard entry; with a card only
							// the even receiver sends CPBD("0").
							if (Creater.bPBandCard[(int) this.Tag / 2]) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
				
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strPBandMode = "0";
							} else {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								strPBandMode = "0";
							}
							// The even receiver sends CCBD("3") when its cache differs, and the
							// value is handed to the partner unconditionally.
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "3") {
                                    CmdsOut.CCBD("3");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strCBandMode = "3";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f - 2795: f = 5090 sends 2295.
                            CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2795)).ToString());
							return;
						} else if (4940 >= inputfreq && inputfreq >= 4600 && boolCBand) {
							if (Creater.bPBandCard[(int) this.Tag / 2]) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
				
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strPBandMode = "0";
							} else {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								strPBandMode = "0";
							}
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "2") {
                                    CmdsOut.CCBD("2");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strCBandMode = "2";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f - 2745: f = 4600 sends 1855.
                            CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2745)).ToString());
							return;
						} else if (4599.9 >= inputfreq && inputfreq >= 4400 && boolCBand) {
							if (Creater.bPBandCard[(int) this.Tag / 2]) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
				
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strPBandMode = "0";
							} else {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								strPBandMode = "0";
							}
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "1") {
                                    CmdsOut.CCBD("1");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strCBandMode = "1";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f - 2860: f = 4400 sends 1540.
                            CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2860)).ToString());
							return;
						}
					}
					//************************* C band 2
					if (boolCBand && Convert.ToDecimal(strVersionCBand.Substring(1)) >= 1.21M) {
						// C band firmware 1.21 or newer, top range 5090 to 5250 as mode "3".
						if (5250 >= inputfreq && inputfreq >= 5090 && boolCBand) {
							if (Creater.bPBandCard[(int) this.Tag / 2]) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strPBandMode = "0";
							} else {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								strPBandMode = "0";
							}
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "3") {
                                    CmdsOut.CCBD("3");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strCBandMode = "3";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f - 2790: f = 5250 sends 2460.
                            CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2790)).ToString());
							return;
						} else if (4940 >= inputfreq && inputfreq >= 4670 && boolCBand) {
							if (Creater.bPBandCard[(int) this.Tag / 2]) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
				
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strPBandMode = "0";
							} else {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								strPBandMode = "0";
							}
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "2") {
                                    CmdsOut.CCBD("2");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strCBandMode = "2";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f - 2750: f = 4940 sends 2190.
                            CmdsOut.CFDC(((inputfreq - 2750)).ToString());
							return;
						} else if (4669.9 >= inputfreq && inputfreq >= 4400 && boolCBand) {
							if (Creater.bPBandCard[(int) this.Tag / 2]) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
				
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strPBandMode = "0";
							} else {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								strPBandMode = "0";
							}
							// 4615 and above is mode "4".
							if (4669.9 >= inputfreq && inputfreq >= 4615) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strCBandMode != "4") {
                                        CmdsOut.CCBD("4");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
				
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
								strCBandMode = "4";
                                // f - 2760: f = 4615 sends 1855.
                                CmdsOut.CFDC(((inputfreq - 2760)).ToString());
							} else if (4614.9 >= inputfreq && inputfreq >= 4400) {
								// Below 4615 is mode "1".
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strCBandMode != "1") {
                                        CmdsOut.CCBD("1");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
				
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
								strCBandMode = "1";
                                // f - 2770: f = 4614.9 sends 1844.9.
                                CmdsOut.CFDC(((inputfreq - 2770)).ToString());
							}
							// The Creater.Cmbr step follows CFDC here and covers both sub-ranges.
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
							return;
						}
					}
					//******************** end of CBand

					//**************** S band with both SBand and L1band, (no CBand)
                    if (2485 >= inputfreq && inputfreq >= 2185 && Creater.NamingWindow.SysNames.SBand) {
						// S band here is enabled by Creater.NamingWindow.SysNames.SBand rather
						// than boolSBand. The switch is the two-character CEBD("00") from the even
						// receiver only, with no spin box lock or timer restart, and a partner is
						// handed the value whenever its EBandMode is not "00", with no strNameECIF
						// check.
						if ((int) this.Tag == 0 || (int) this.Tag == 2) {
							if (strEBandMode != "00") {
                                CmdsOut.CEBD("00");
							}
							if (Creater.Rcvr[(int) this.Tag + 1] != null) {
								// A partner already at "00" is skipped; any other partner is
								// handed the value.
								if (Creater.Rcvr[(int) this.Tag + 1].EBandMode != "00") {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							}
						} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
							if (Creater.Rcvr[(int) this.Tag - 1] != null) {
								if (Creater.Rcvr[(int) this.Tag - 1].EBandMode != "00") {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
						}
						// Here strEBandMode is set to "00" by both receivers outside the switch
						// test, unlike the first table, where only a receiver that found a
						// different mode caches it.
						strEBandMode = "00";
						// The P band side is forced to "0" with the same card rule as before.
						if (Creater.bPBandCard[(int) this.Tag / 2]) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strPBandMode = "0";
						} else {
							if (strPBandMode != "0") {
                                CmdsOut.CPBD("0");
							}
							strPBandMode = "0";
						}
						// The C band side is forced to "0"; only the even receiver sends CCBD, and
						// a partner already at "0" is skipped.
						if ((int) this.Tag == 0 || (int) this.Tag == 2) {
							if (strCBandMode != "0") {
                                CmdsOut.CCBD("0");
							}
							if (Creater.Rcvr[(int) this.Tag + 1] != null) {
								if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							}
						} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
							if (Creater.Rcvr[(int) this.Tag - 1] != null) {
								if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
						}
						strCBandMode = "0";
						// Creater.Cmbr for Tag 0 or Tag 2 gets DataFlip("0").
						if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                            Creater.Cmbr[0].DataFlip("0");
						} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                            Creater.Cmbr[1].DataFlip("0");
						}
                        // The value goes to CFDC unchanged: f = 2400 sends 2400.
                        CmdsOut.CFDC((Convert.ToDouble(inputfreq)).ToString());
						return;
                    }
                    // A single L2 block spans 1650 to 2184.9 in this table, enabled by
                    // SysNames.L2Band; there is no separate L3 or L2E flag, so this one range
                    // takes what the first table splits three ways.
                    if (2184.9 >= inputfreq && inputfreq >= 1650 && (Creater.NamingWindow.SysNames.L2Band)) {
						if ((int) this.Tag == 0 || (int) this.Tag == 2) {
							if (strEBandMode != "00") {
                                // Same two-character CEBD("00") from the even receiver, with no
                                // lock and no ECIF name check.
                                CmdsOut.CEBD("00");
							}
							if (Creater.Rcvr[(int) this.Tag + 1] != null) {
								if (Creater.Rcvr[(int) this.Tag + 1].EBandMode != "00") {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							}
						} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
							if (Creater.Rcvr[(int) this.Tag - 1] != null) {
								if (Creater.Rcvr[(int) this.Tag - 1].EBandMode != "00") {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
						}
						strEBandMode = "00";
						if (Creater.bPBandCard[(int) this.Tag / 2]) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strPBandMode = "0";
						} else {
							if (strPBandMode != "0") {
                                CmdsOut.CPBD("0");
							}
							strPBandMode = "0";
						}
						if ((int) this.Tag == 0 || (int) this.Tag == 2) {
							if (strCBandMode != "0") {
                                CmdsOut.CCBD("0");
							}
							if (Creater.Rcvr[(int) this.Tag + 1] != null) {
								if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							}
						} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
							if (Creater.Rcvr[(int) this.Tag - 1] != null) {
								if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
						}
						strCBandMode = "0";
                        if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                            Creater.Cmbr[0].DataFlip("0");
						} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                            Creater.Cmbr[1].DataFlip("0");
						}
                        // Unchanged value to CFDC: f = 2000 sends 2000.
                        CmdsOut.CFDC((inputfreq).ToString());
						return;
                    }
                    // L1 spans 1415 to 1649.9 here, enabled by SysNames.L1Band, which covers both
                    // the L1 and L1E ranges of the first table.
                    if (1649.9 >= inputfreq && inputfreq >= 1415 && (Creater.NamingWindow.SysNames.L1Band)) {
						if ((int) this.Tag == 0 || (int) this.Tag == 2) {
							if (strEBandMode != "00") {
                                CmdsOut.CEBD("00");
							}
							if (Creater.Rcvr[(int) this.Tag + 1] != null) {
								if (Creater.Rcvr[(int) this.Tag + 1].EBandMode != "00") {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							}
						} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
							if (Creater.Rcvr[(int) this.Tag - 1] != null) {
								if (Creater.Rcvr[(int) this.Tag - 1].EBandMode != "00") {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
						}
						strEBandMode = "00";
						if (Creater.bPBandCard[(int) this.Tag / 2]) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strPBandMode = "0";
						} else {
							if (strPBandMode != "0") {
                                CmdsOut.CPBD("0");
							}
							strPBandMode = "0";
						}
						if ((int) this.Tag == 0 || (int) this.Tag == 2) {
							if (strCBandMode != "0") {
                                CmdsOut.CCBD("0");
							}
							if (Creater.Rcvr[(int) this.Tag + 1] != null) {
								if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							}
						} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
							if (Creater.Rcvr[(int) this.Tag - 1] != null) {
								if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
						}
						strCBandMode = "0";
                        // DataFlip("1") here, where every other band block except the matching L1
                        // block of the last table sends "0".
                        if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                            Creater.Cmbr[0].DataFlip("1");
						} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                            Creater.Cmbr[1].DataFlip("1");
						}
                        // Unchanged value to CFDC: f = 1500 sends 1500.
                        CmdsOut.CFDC((inputfreq).ToString());
						return;
                    }
                    // Full E band, 850 to 1150, in this table: the two-character modes "41" and
                    // "40" are sent by the even receiver only, with no spin box lock, and the
                    // partner is handed the value whenever it exists, without the first table's
                    // skip window.
                    if (1150 >= inputfreq && inputfreq >= 850 && boolEBand_FullP) {
						//*** these conditions handle if e-band is coming from 200 - 6000MHz CIF
						if (939.9 >= inputfreq && inputfreq >= 850) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "41") {
                                    CmdsOut.CEBD("41");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							// Cached on both receivers, so the odd one records "41" without
							// sending.
							strEBandMode = "41";
                            // 1450 + f: f = 900 sends 2350.
                            CmdsOut.CFDC((1450 + inputfreq).ToString());
							lblPBand.Text = "";
							lblDCF.Visible = false;
							return;
						} else {
							// 940 to 1150, mode "40".
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "40") {
                                    CmdsOut.CEBD("40");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strEBandMode = "40";
                            // 1335 + f: f = 1100 sends 2435.
                            CmdsOut.CFDC((1335 + inputfreq).ToString());
							lblPBand.Text = "";
							lblDCF.Visible = false;
							return;
						}
					}
					// 550 to 849.9, split at 760 into "31" above and "30" below.
					if (849.9 >= inputfreq && inputfreq >= 550 && boolEBand_FullP) {
						if (849.9 >= inputfreq && inputfreq >= 760) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "31") {
                                    CmdsOut.CEBD("31");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strEBandMode = "31";
                            // 1425 + f: f = 760 sends 2185.
                            CmdsOut.CFDC((1425 + inputfreq).ToString());
							lblPBand.Text = "";
							lblDCF.Visible = false;
							return;
						} else {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "30") {
                                    CmdsOut.CEBD("30");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strEBandMode = "30";
                            // 1635 + f: f = 700 sends 2335.
                            CmdsOut.CFDC((1635 + inputfreq).ToString());
							lblPBand.Text = "";
							lblDCF.Visible = false;
							return;
						}
					}
					// 325 to 549.9, for either E band flavour, mode "20"; with neither flag set
					// the value falls through.
					if (549.9 >= inputfreq && inputfreq >= 325) {
						if (boolEBand_FullP || boolEBand_LowP) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "20") {
                                    CmdsOut.CEBD("20");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strEBandMode = "20";
                            // 1900 + f: f = 500 sends 2400.
                            CmdsOut.CFDC((1900 + inputfreq).ToString());
							lblPBand.Text = "";
							lblDCF.Visible = false;
							return;
						}
					}
					// 200 to 324.9, mode "10", same flag rule.
					if (324.9 >= inputfreq && inputfreq >= 200) {
						if (boolEBand_FullP || boolEBand_LowP) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "10") {
                                    CmdsOut.CEBD("10");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strEBandMode = "10";
                            // 2090 + f: f = 300 sends 2390.
                            CmdsOut.CFDC((2090 + inputfreq).ToString());
							lblPBand.Text = "";
							lblDCF.Visible = false;
							return;
						}
					}
					//************** Versions with P band
					if (Creater.bPBandCard[(int) this.Tag / 2]) {
						// P band card ranges as in the first table, except that there is no
						// Frf2_version window here: 4600.1 to 4850 is always P band mode "2".
						if (4600 >= inputfreq && inputfreq >= 4400 && boolPBand) {
							// C band is cleared first; a partner already at "0" is not handed the
							// value.
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "0") {
                                    CmdsOut.CCBD("0");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strCBandMode = "0";
							// The even receiver sends CPBD("1") when its cache differs; the
							// partner is handed the value unconditionally.
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strPBandMode != "1") {
                                    CmdsOut.CPBD("1");
                                }
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strPBandMode = "1";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f - 2770: f = 4400 sends 1630, and lblPBand shows 1150.
                            CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2770)).ToString());
                            lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
							lblDCF.Visible = true;
							return;
						} else if (4850 >= inputfreq && inputfreq >= 4600.1 && boolPBand) {
							// 4600.1 to 4850 starts with the same C band clearing.
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "0") {
                                    CmdsOut.CCBD("0");
                                }
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strCBandMode = "0";
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strPBandMode != "2") {
                                    CmdsOut.CPBD("2");
                                }
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strPBandMode = "2";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f - 2675: f = 4800 sends 2125, and lblPBand shows 750.
                            CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2675)).ToString());
                            lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
							lblDCF.Visible = true;
							return;
						} else if (4940 >= inputfreq && inputfreq >= 4850.1 && boolPBand) {
							// 4850.1 to 4940, mode "3".
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "0") {
                                    CmdsOut.CCBD("0");
                                }
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strCBandMode = "0";
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strPBandMode != "3") {
                                    CmdsOut.CPBD("3");
                                }
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strPBandMode = "3";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f - 2800: f = 4940 sends 2140, and lblPBand shows 610.
                            CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2800)).ToString());
                            lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
							lblDCF.Visible = true;
							return;
						} else if (5250 >= inputfreq && inputfreq >= 5090 && boolPBand) {
							// 5090 to 5250, mode "4".
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "0") {
                                    CmdsOut.CCBD("0");
                                }
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strCBandMode = "0";
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strPBandMode != "4") {
                                    CmdsOut.CPBD("4");
                                }
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strPBandMode = "4";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f - 2750: f = 5090 sends 2340, and lblPBand shows 460.
                            CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2750)).ToString());
                            lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
							lblDCF.Visible = true;
							return;
						}
					} else {
						//***************** no pband
						if (1130 >= inputfreq && inputfreq >= 830 && boolPBand) {
							// No card: 830 to 1130 is mode "2" and 200 to 500 is mode "1", acting
							// only where the E band flags above did not claim the value.
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "0") {
                                    CmdsOut.CCBD("0");
                                }
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strCBandMode = "0";
							// Without a card, CPBD is sent by whichever receiver has a different
							// cache, and the partner is not handed the value for this step.
							if (strPBandMode != "2") {
                                CmdsOut.CPBD("2");
                            }
							strPBandMode = "2";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f + 1355: f = 830 sends 2185.
                            CmdsOut.CFDC((inputfreq + 1355).ToString());
							return;
                        } else if (500 >= inputfreq && inputfreq >= 200 && boolPBand) {
							// 200 to 500, mode "1".
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "0") {
                                    CmdsOut.CCBD("0");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
				
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strCBandMode = "0";
							if (strPBandMode != "1") {
                                CmdsOut.CPBD("1");
							}
							strPBandMode = "1";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f + 1985: f = 500 sends 2485.
                            CmdsOut.CFDC((inputfreq + 1985).ToString());
							return;
                        }
					}
					//**************** down arrow changes and snaps
					if (Creater.bPBandCard[(int) this.Tag / 2]) {
						// Snap table with a P band card for this table. Targets follow the wider
						// SysNames ranges, so the L2 top is 2184.9 and the L1 top 1649.9; if no
						// listed flag is set, the value stays and nothing is sent.
						if (inputfreq == 5089.9) {
							if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4940);
							}else if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(4940);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
							}
                        } else if (inputfreq == 4399.9) {
                            // 4399.9 steps down to 2485, 2184.9 or 1649.9, or wraps up to 5250 for
                            // C band or P band.
                            if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
							} else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							}
                        } else if (inputfreq == 2184.9) {
                            // 2184.9 is the L2 top; it gets here only when SysNames.L2Band is off,
                            // so the list moves on to 1649.9, 5250 and 2485.
                            if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
							} else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
							}
                        } else if (inputfreq == 1649.9) {
                            // 1649.9 is the L1 top; without SysNames.L1Band it wraps to 5250, 2485
                            // or 2184.9.
                            if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
							} else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							} else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
							}
                        } else if (inputfreq == 1414.9) {
							// 1414.9 is below every band here and wraps to 5250, 2485, 2184.9 or
							// 1649.9.
							if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
							}
						} else if (inputfreq == 5250.1) {
							// 5250.1 wraps to the lowest start: 1415, 1650, 2185, then 4400.
							if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
                            } else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}
						} else if (inputfreq == 4940.1) {
							// 4940.1 jumps up to 5090 for C band or P band, else wraps to 1415,
							// 1650 or 2185.
							if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(5090);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(5090);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
							}
						} else if (inputfreq == 2485.1) {
							// 2485.1 goes up to 4400 for C band or P band, else wraps to 1415,
							// 1650 or 2185.
							if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
                            }
                        } else if (inputfreq == 2185) {
                            // 2185 is kept by S band, otherwise it goes up to 4400 or wraps to
                            // 1415 or 1650.
                            if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
                            } else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
							}
						} else if (inputfreq == 1650) {
                            // 1650 is kept by L2, otherwise it moves up to 2185 or 4400, or wraps
                            // to 1415.
                            if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
							} else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
							}
						} else {
							// Every other unmatched value goes back to decCurrentRFVal.
							numUpDnRF.Value = Convert.ToDecimal(decCurrentRFVal);
						}
					//***************************** versions with no P band
					} else {
                        //***************** DOWN ARROW CHANGES, not P band
						if (inputfreq == 5089.9) {
							// Snap table without a card for this table. 5089.9 drops to 4940 for C
							// band or E band CIF, else to 2485, 2184.9 or 1649.9, then to 1150,
							// 1130 or 549.9.
							if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4940);
                            } else if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(4940);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
							} else if (boolEBand_FullP){
								numUpDnRF.Value = System.Convert.ToDecimal(1150);
							} else if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(1130);
							} else 	if (boolEBand_LowP){
								numUpDnRF.Value = System.Convert.ToDecimal(549.9);
							}
                        } else if (inputfreq == 4399.9) {
                            // 4399.9 drops to the next top below, ending with 1150, 1130 or 549.9,
                            // and wraps to 5250 only when nothing lies below.
                            if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
							} else if (boolEBand_FullP){
								numUpDnRF.Value = System.Convert.ToDecimal(1150);
							} else if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(1130);
							} else 	if (boolEBand_LowP){
								numUpDnRF.Value = System.Convert.ToDecimal(549.9);
							} else if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							} else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							}
                        } else if (inputfreq == 2184.9) {
                            // 2184.9 moves on to 1649.9 and the low tops, wrapping to 5250 or 2485
                            // last.
                            if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
							} else if (boolEBand_FullP){
								numUpDnRF.Value = System.Convert.ToDecimal(1150);
							} else if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(1130);
							} else 	if (boolEBand_LowP){
								numUpDnRF.Value = System.Convert.ToDecimal(549.9);
							} else if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							} else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
							}
                        } else if (inputfreq == 1649.9) {
                            // 1649.9 moves down into the low bands, 1150, 1130 or 549.9, before
                            // any wrap.
                            if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
							} else if (boolEBand_FullP){
								numUpDnRF.Value = System.Convert.ToDecimal(1150);
							} else if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(1130);
							} else 	if (boolEBand_LowP){
								numUpDnRF.Value = System.Convert.ToDecimal(549.9);
							} else if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							} else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
							}
                        } else if (inputfreq == 1414.9) {
							// 1414.9 goes down to 1150, 1130 or 549.9 first, and wraps to the high
							// tops only when no low band exists.
							if (boolEBand_FullP){
								numUpDnRF.Value = System.Convert.ToDecimal(1150);
							} else if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(1130);
							} else 	if (boolEBand_LowP){
								numUpDnRF.Value = System.Convert.ToDecimal(549.9);
							} else if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							} else if (boolCBand){
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
							}
						} else if (inputfreq == 829.9) {
							// 829.9 is kept by full E band; low E band drops it to 549.9 and P
							// band alone to 500.
							if (boolEBand_FullP) {
								numUpDnRF.Value = System.Convert.ToDecimal(829.9);
							} else if (boolEBand_LowP){
								numUpDnRF.Value = System.Convert.ToDecimal(549.9);
							} else if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(500);
							} else if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							}else 	if (boolCBand){
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
							}
						} else if (inputfreq == 199.9) {
							// 199.9 wraps to the highest enabled top, from 5250 down to 549.9.
							if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							}else 	if (boolCBand){
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(2184.9);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1649.9);
							} else if (boolEBand_FullP){
								numUpDnRF.Value = System.Convert.ToDecimal(1150);
							} else if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(1130);
							} else 	if (boolEBand_LowP){
								numUpDnRF.Value = System.Convert.ToDecimal(549.9);
							}
						} else if (inputfreq == 5250.1) {
							// 5250.1 wraps to 200 for either E band flavour or P band, else to
							// 1415, 1650, 2185 or 4400.
							if (boolEBand_LowP || boolEBand_FullP) {
								numUpDnRF.Value = System.Convert.ToDecimal(200);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(200);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
                            } else if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}else 	if (boolCBand){
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}
						} else if (inputfreq == 4940.1) {
							// 4940.1 jumps up to 5090 for E band CIF or C band, else wraps to 200
							// or the lowest L or S start.
							if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(5090);
							}else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(5090);
							} else if (boolEBand_LowP || boolEBand_FullP) {
								numUpDnRF.Value = System.Convert.ToDecimal(200);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(200);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
							}
						} else if (inputfreq == 2485.1) {
							// 2485.1 goes up to 4400 for E band CIF or C band, else wraps to 200,
							// 1415, 1650 or 2185.
							if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							} else if (boolEBand_LowP || boolEBand_FullP) {
								numUpDnRF.Value = System.Convert.ToDecimal(200);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(200);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
							}
                        } else if (inputfreq == 2185) {
                            // 2185 is kept by S band, otherwise it moves up to 4400 or wraps to
                            // 200, 1415 or 1650.
                            if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
                            } else if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
                            } else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							} else if (boolEBand_LowP || boolEBand_FullP) {
								numUpDnRF.Value = System.Convert.ToDecimal(200);
							} else if (boolPBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(200);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
							}
						} else if (inputfreq == 1650) {
                            // 1650 is kept by L2, otherwise it moves up to 2185 or 4400, or wraps
                            // to 200 or 1415.
                            if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
							} else if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							} else if (boolEBand_LowP || boolEBand_FullP) {
								numUpDnRF.Value = System.Convert.ToDecimal(200);
							} else if (boolPBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(200);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
							}
						} else if (inputfreq == 1150.1) {
                            // 1150.1 goes up to 1415, 1650, 2185 or 4400, or wraps to 200 for a
                            // low band.
                            if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
							}else 	if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							} else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}else if (boolEBand_LowP || boolEBand_FullP) {
								numUpDnRF.Value = System.Convert.ToDecimal(200);
							} else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(200);
							}
						} else if (inputfreq == 1130.1) {
							// 1130.1 is kept by full E band, whose 940 to 1150 slice covers it;
							// otherwise it moves up to the next start or wraps to 200.
							if (boolEBand_FullP) {
							numUpDnRF.Value = System.Convert.ToDecimal(1130.1);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
							}else 	if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							} else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							} else if (boolEBand_LowP) {
								numUpDnRF.Value = System.Convert.ToDecimal(200);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(200);
							}
						} else if (inputfreq == 550) {
							// 550 is kept by full E band; P band alone jumps to 830.
							if (boolEBand_FullP) {
								numUpDnRF.Value = System.Convert.ToDecimal(550);
							} else if (boolPBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(830);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
							}else 	if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							} else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}else if (boolEBand_LowP) {
								numUpDnRF.Value = System.Convert.ToDecimal(200);
							}
						} else if (inputfreq == 500.1) {
							// 500.1 is kept by either E band flavour; P band alone jumps to 830.
							if (boolEBand_FullP||boolEBand_LowP) {
								numUpDnRF.Value = System.Convert.ToDecimal(500.1);
							} else if (boolPBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(830);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
							}else 	if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}else 	if (boolCBand){
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}
                        } else {
							// Any other unmatched value is restored from decCurrentRFVal.
							numUpDnRF.Value = Convert.ToDecimal(decCurrentRFVal);
						}
					}
				} else {
					// Last table, for every name the two tests above did not select, PCT603M at
					// Frf_version 1.28 or later included. E band CIF, C band, low E band and P
					// band repeat the second table; S and L bands use SysNames flags with the
					// narrower ranges 1650 to 1850 for L2 and 1415 to 1585 for L1.
					if (5250 >= inputfreq && inputfreq >= 5225.1 && boolEBand_CIF) {
						// Only an even receiver sends CEBD("80"); the odd one hands the value to
						// its partner.
						if ((int) this.Tag == 0 || (int) this.Tag == 2) {
							if (strEBandMode != "80") {
                                CmdsOut.CEBD("80");
							}
							if (Creater.Rcvr[(int) this.Tag + 1] != null) {
								Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
							}
						} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
							if (Creater.Rcvr[(int) this.Tag - 1] != null) {
								Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
							}
						}
						// Cached by either receiver.
						strEBandMode = "80";
                        // 2685 - (5550 - f): f = 5250 subtracts 300 and sends 2385.
                        CmdsOut.CFDC((2550 + 135 - (5550 - Convert.ToDouble(inputfreq))).ToString());
						lblPBand.Text = (5550 - Convert.ToDouble(inputfreq)).ToString();
						lblDCF.Visible = true;
						return;
					}
					// 5090 to 5225, mode "70".
					if (5225 >= inputfreq && inputfreq >= 5090 && boolEBand_CIF) {
						if ((int) this.Tag == 0 || (int) this.Tag == 2) {
							if (strEBandMode != "70") {
                                CmdsOut.CEBD("70");
							}
							if (Creater.Rcvr[(int) this.Tag + 1] != null) {
								Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
							}
						} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
							if (Creater.Rcvr[(int) this.Tag - 1] != null) {
								Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
							}
						}
						strEBandMode = "70";
                        // 2800 - (5550 - f): f = 5225 subtracts 325 and sends 2475.
                        CmdsOut.CFDC((2550 + 250 - (5550 - Convert.ToDouble(inputfreq))).ToString());
						lblPBand.Text = (5550 - Convert.ToDouble(inputfreq)).ToString();
						lblDCF.Visible = true;
						return;
					}
					// 4700.1 to 4940, mode "60".
					if (4940 >= inputfreq && inputfreq >= 4700.1 && boolEBand_CIF) {
						if ((int) this.Tag == 0 || (int) this.Tag == 2) {
							if (strEBandMode != "60") {
                                CmdsOut.CEBD("60");
							}
							if (Creater.Rcvr[(int) this.Tag + 1] != null) {
								Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
							}
						} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
							if (Creater.Rcvr[(int) this.Tag - 1] != null) {
								Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
							}
						}
						strEBandMode = "60";
                        // 2725 - (5550 - f): f = 4940 subtracts 610 and sends 2115.
                        CmdsOut.CFDC((Convert.ToDouble(2550 + 175 - (5550 - inputfreq))).ToString());
						lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
						lblDCF.Visible = true;
						return;
					}
					// 4400 to 4700, split at 4610.1.
					if (4700 >= inputfreq && inputfreq >= ((double) 4400) && boolEBand_CIF){
						if (4700 >= inputfreq && inputfreq >= 4610.1) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "51") {
                                    CmdsOut.CEBD("51");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strEBandMode = "51";
							// 2845 - (5550 - f): f = 4610.1 subtracts 939.9 and sends 1905.1.
							CmdsOut.CFDC((Convert.ToDouble(2550 + 295 - (5550 - inputfreq))).ToString());
							lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
							lblDCF.Visible = true;
							return;
						} else {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "50") {
                                    CmdsOut.CEBD("50");
                                }
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strEBandMode = "50";
                            // 2700 - (5550 - f): f = 4400 subtracts 1150 and sends 1550.
                            CmdsOut.CFDC((Convert.ToDouble(2550 + 150 - (5550 - inputfreq))).ToString());
							lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
							lblDCF.Visible = true;
							return;
						}
					}
					// C band firmware 1.20 or older, parsed with the current culture; acts only
					// when boolEBand_CIF is false because the slices above cover the same spans.
					if (boolCBand && Convert.ToDecimal(strVersionCBand.Substring(1)) <= 1.20M) {
						if (5250 >= inputfreq && inputfreq >= 5090 && boolCBand) {
							// With a card for this pair, only the even receiver sends CPBD("0")
							// and a partner already at "0" is skipped.
							if (Creater.bPBandCard[(int) this.Tag / 2]) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strPBandMode = "0";
							} else {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								strPBandMode = "0";
							}
							// The even receiver sends CCBD("3") when its cache differs.
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "3") {
                                    CmdsOut.CCBD("3");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strCBandMode = "3";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f - 2795: f = 5250 sends 2455.
                            CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2795)).ToString());
							return;
						} else if (4940 >= inputfreq && inputfreq >= 4600 && boolCBand) {
							if (Creater.bPBandCard[(int) this.Tag / 2]) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strPBandMode = "0";
							} else {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								strPBandMode = "0";
							}
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "2") {
                                    CmdsOut.CCBD("2");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strCBandMode = "2";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f - 2745: f = 4940 sends 2195.
                            CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2745)).ToString());
							return;
						} else if (4599.9 >= inputfreq && inputfreq >= 4400 && boolCBand) {
							if (Creater.bPBandCard[(int) this.Tag / 2]) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strPBandMode = "0";
							} else {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								strPBandMode = "0";
							}
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "1") {
                                    CmdsOut.CCBD("1");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strCBandMode = "1";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f - 2860: f = 4599.9 sends 1739.9.
                            CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2860)).ToString());
							return;
						}
					}
					// C band firmware 1.21 or newer.
					if (boolCBand && Convert.ToDecimal(strVersionCBand.Substring(1)) >= 1.21M) {
						if (5250 >= inputfreq && inputfreq >= 5090 && boolCBand) {
							if (Creater.bPBandCard[(int) this.Tag / 2]) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strPBandMode = "0";
							} else {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								strPBandMode = "0";
							}
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "3") {
                                    CmdsOut.CCBD("3");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strCBandMode = "3";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f - 2790: f = 5090 sends 2300.
                            CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2790)).ToString());
							return;
						} else if (4940 >= inputfreq && inputfreq >= 4670 && boolCBand) {
							if (Creater.bPBandCard[(int) this.Tag / 2]) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strPBandMode = "0";
							} else {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								strPBandMode = "0";
							}
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "2") {
                                    CmdsOut.CCBD("2");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strCBandMode = "2";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f - 2750: f = 4670 sends 1920.
                            CmdsOut.CFDC(((inputfreq - 2750)).ToString());
							return;
						} else if (4669.9 >= inputfreq && inputfreq >= 4400 && boolCBand) {
							if (Creater.bPBandCard[(int) this.Tag / 2]) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strPBandMode != "0") {
                                        CmdsOut.CPBD("0");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
										}
									}
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
											Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
										}
									}
								}
								strPBandMode = "0";
							} else {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								strPBandMode = "0";
							}
							// 4615 and above, mode "4".
							if (4669.9 >= inputfreq && inputfreq >= 4615) {
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strCBandMode != "4") {
                                        CmdsOut.CCBD("4");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
								strCBandMode = "4";
                                // f - 2760: f = 4669.9 sends 1909.9.
                                CmdsOut.CFDC(((inputfreq - 2760)).ToString());
							} else if (4614.9 >= inputfreq && inputfreq >= 4400) {
								// Below 4615, mode "1".
								if ((int) this.Tag == 0 || (int) this.Tag == 2) {
									if (strCBandMode != "1") {
                                        CmdsOut.CCBD("1");
									}
									if (Creater.Rcvr[(int) this.Tag + 1] != null) {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
									if (Creater.Rcvr[(int) this.Tag - 1] != null) {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
								strCBandMode = "1";
                                // f - 2770: f = 4400 sends 1630.
                                CmdsOut.CFDC(((inputfreq - 2770)).ToString());
							}
							// The Creater.Cmbr step follows CFDC for both sub-ranges.
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
							return;
						}
					}
                    // S band, 2185 to 2485, enabled by SysNames.SBand, with the two-character
                    // CEBD("00") from the even receiver only and no spin box lock.
                    if (2485 >= inputfreq && inputfreq >= 2185 && Creater.NamingWindow.SysNames.SBand) {
						if ((int) this.Tag == 0 || (int) this.Tag == 2) {
							if (strEBandMode != "00") {
                                CmdsOut.CEBD("00");
							}
							if (Creater.Rcvr[(int) this.Tag + 1] != null) {
								if (Creater.Rcvr[(int) this.Tag + 1].EBandMode != "00") {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							}
						} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
							if (Creater.Rcvr[(int) this.Tag - 1] != null) {
								if (Creater.Rcvr[(int) this.Tag - 1].EBandMode != "00") {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
						}
						// strEBandMode is set to "00" by both receivers, outside the switch test.
						strEBandMode = "00";
						if (Creater.bPBandCard[(int) this.Tag / 2]) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strPBandMode = "0";
						} else {
							if (strPBandMode != "0") {
                                CmdsOut.CPBD("0");
							}
							strPBandMode = "0";
						}
						if ((int) this.Tag == 0 || (int) this.Tag == 2) {
							if (strCBandMode != "0") {
                                CmdsOut.CCBD("0");
							}
							if (Creater.Rcvr[(int) this.Tag + 1] != null) {
								if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							}
						} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
							if (Creater.Rcvr[(int) this.Tag - 1] != null) {
								if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
						}
						strCBandMode = "0";
						if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                            Creater.Cmbr[0].DataFlip("0");
						} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                            Creater.Cmbr[1].DataFlip("0");
						}
                        // Unchanged value to CFDC: f = 2200 sends 2200.
                        CmdsOut.CFDC((Convert.ToDouble(inputfreq)).ToString());
						return;
                    }
                    // L2 here is 1650 to 1850 only; 1850.1 to 2184.9 fits no band block in this
                    // table and ends in the snap section.
                    if (1850 >= inputfreq && inputfreq >= 1650 && Creater.NamingWindow.SysNames.L2Band) {
						if ((int) this.Tag == 0 || (int) this.Tag == 2) {
							if (strEBandMode != "00") {
                                CmdsOut.CEBD("00");
							}
							if (Creater.Rcvr[(int) this.Tag + 1] != null) {
								if (Creater.Rcvr[(int) this.Tag + 1].EBandMode != "00") {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							}
						} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
							if (Creater.Rcvr[(int) this.Tag - 1] != null) {
								if (Creater.Rcvr[(int) this.Tag - 1].EBandMode != "00") {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
						}
						strEBandMode = "00";
						if (Creater.bPBandCard[(int) this.Tag / 2]) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strPBandMode = "0";
						} else {
							if (strPBandMode != "0") {
                                CmdsOut.CPBD("0");
							}
							strPBandMode = "0";
						}
						if ((int) this.Tag == 0 || (int) this.Tag == 2) {
							if (strCBandMode != "0") {
                                CmdsOut.CCBD("0");
							}
							if (Creater.Rcvr[(int) this.Tag + 1] != null) {
								if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							}
						} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
							if (Creater.Rcvr[(int) this.Tag - 1] != null) {
								if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
						}
						strCBandMode = "0";
                        if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                            Creater.Cmbr[0].DataFlip("0");
						} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                            Creater.Cmbr[1].DataFlip("0");
						}
                        // Unchanged value to CFDC: f = 1850 sends 1850.
                        CmdsOut.CFDC((inputfreq).ToString());
						return;
                    }
                    // L1 here is 1415 to 1585 only; 1585.1 to 1649.9 fits no band block in this
                    // table.
                    if (1585 >= inputfreq && inputfreq >= 1415 && Creater.NamingWindow.SysNames.L1Band) {
						if ((int) this.Tag == 0 || (int) this.Tag == 2) {
							if (strEBandMode != "00") {
                                CmdsOut.CEBD("00");
							}
							if (Creater.Rcvr[(int) this.Tag + 1] != null) {
								if (Creater.Rcvr[(int) this.Tag + 1].EBandMode != "00") {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							}
						} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
							if (Creater.Rcvr[(int) this.Tag - 1] != null) {
								if (Creater.Rcvr[(int) this.Tag - 1].EBandMode != "00") {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
						}
						strEBandMode = "00";
						if (Creater.bPBandCard[(int) this.Tag / 2]) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strPBandMode != "0") {
                                    CmdsOut.CPBD("0");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].PBandMode != "0") {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].PBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strPBandMode = "0";
						} else {
							if (strPBandMode != "0") {
                                CmdsOut.CPBD("0");
							}
							strPBandMode = "0";
						}
						if ((int) this.Tag == 0 || (int) this.Tag == 2) {
							if (strCBandMode != "0") {
                                CmdsOut.CCBD("0");
							}
							if (Creater.Rcvr[(int) this.Tag + 1] != null) {
								if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							}
						} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
							if (Creater.Rcvr[(int) this.Tag - 1] != null) {
								if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
						}
						strCBandMode = "0";
                        // DataFlip("1"), matching the L1 block of the second table; all other band
                        // blocks send "0".
                        if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                            Creater.Cmbr[0].DataFlip("1");
						} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                            Creater.Cmbr[1].DataFlip("1");
						}
                        // Unchanged value to CFDC: f = 1415 sends 1415.
                        CmdsOut.CFDC((inputfreq).ToString());
						return;
                    }
                    // Full E band, 850 to 1150, with two-character modes, an even-only switch and
                    // an unconditional hand-over to the partner.
                    if (1150 >= inputfreq && inputfreq >= 850 && boolEBand_FullP) {
						// 850 to 939.9 is mode "41".
						if (939.9 >= inputfreq && inputfreq >= 850) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "41") {
                                    CmdsOut.CEBD("41");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strEBandMode = "41";
                            // 1450 + f: f = 939.9 sends 2389.9.
                            CmdsOut.CFDC((1450 + inputfreq).ToString());
							lblPBand.Text = "";
							lblDCF.Visible = false;
							return;
						} else {
							// 940 to 1150, mode "40".
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "40") {
                                    CmdsOut.CEBD("40");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strEBandMode = "40";
                            // 1335 + f: f = 940 sends 2275.
                            CmdsOut.CFDC((1335 + inputfreq).ToString());
							lblPBand.Text = "";
							lblDCF.Visible = false;
							return;
						}
					}
					// 550 to 849.9, split at 760.
					if (849.9 >= inputfreq && inputfreq >= 550 && boolEBand_FullP) {
						if (849.9 >= inputfreq && inputfreq >= 760) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "31") {
                                    CmdsOut.CEBD("31");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strEBandMode = "31";
                            // 1425 + f: f = 849.9 sends 2274.9.
                            CmdsOut.CFDC((1425 + inputfreq).ToString());
							lblPBand.Text = "";
							lblDCF.Visible = false;
							return;
						} else {
							// 550 to 759.9, mode "30".
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "30") {
                                    CmdsOut.CEBD("30");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strEBandMode = "30";
                            // 1635 + f: f = 550 sends 2185.
                            CmdsOut.CFDC((1635 + inputfreq).ToString());
							lblPBand.Text = "";
							lblDCF.Visible = false;
							return;
						}
					}
					// 325 to 549.9 for either E band flavour, mode "20".
					if (549.9 >= inputfreq && inputfreq >= 325) {
						if (boolEBand_FullP || boolEBand_LowP) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "20") {
                                    CmdsOut.CEBD("20");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strEBandMode = "20";
                            // 1900 + f: f = 325 sends 2225.
                            CmdsOut.CFDC((1900 + inputfreq).ToString());
							lblPBand.Text = "";
							lblDCF.Visible = false;
							return;
						}
					}
					// 200 to 324.9, mode "10".
					if (324.9 >= inputfreq && inputfreq >= 200) {
						if (boolEBand_FullP || boolEBand_LowP) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strEBandMode != "10") {
                                    CmdsOut.CEBD("10");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strEBandMode = "10";
                            // 2090 + f: f = 200 sends 2290.
                            CmdsOut.CFDC((2090 + inputfreq).ToString());
							lblPBand.Text = "";
							lblDCF.Visible = false;
							return;
						}
					}
					// P band card ranges as in the second table, with 4600.1 to 4850 always mode
					// "2".
					if (Creater.bPBandCard[(int) this.Tag / 2]) {
						// 4400 to 4600, mode "1", after clearing C band to "0".
						if (4600 >= inputfreq && inputfreq >= 4400 && boolPBand) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "0") {
                                    CmdsOut.CCBD("0");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strCBandMode = "0";
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strPBandMode != "1") {
                                    CmdsOut.CPBD("1");
                                }
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strPBandMode = "1";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f - 2770: f = 4600 sends 1830, and lblPBand shows 950.
                            CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2770)).ToString());
                            lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
							lblDCF.Visible = true;
							return;
						} else if (4850 >= inputfreq && inputfreq >= 4600.1 && boolPBand) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "0") {
                                    CmdsOut.CCBD("0");
                                }
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strCBandMode = "0";
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strPBandMode != "2") {
                                    CmdsOut.CPBD("2");
                                }
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strPBandMode = "2";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f - 2675: f = 4850 sends 2175, and lblPBand shows 700.
                            CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2675)).ToString());
                            lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
							lblDCF.Visible = true;
							return;
						} else if (4940 >= inputfreq && inputfreq >= 4850.1 && boolPBand) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "0") {
                                    CmdsOut.CCBD("0");
                                }
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strCBandMode = "0";
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strPBandMode != "3") {
                                    CmdsOut.CPBD("3");
                                }
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strPBandMode = "3";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f - 2800: f = 4850.1 sends 2050.1.
                            CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2800)).ToString());
                            lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
							lblDCF.Visible = true;
							return;
						} else if (5250 >= inputfreq && inputfreq >= 5090 && boolPBand) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "0") {
                                    CmdsOut.CCBD("0");
                                }
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strCBandMode = "0";
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strPBandMode != "4") {
                                    CmdsOut.CPBD("4");
                                }
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
								}
							}
							strPBandMode = "4";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f - 2750: f = 5250 sends 2500, and lblPBand shows 300.
                            CmdsOut.CFDC(((Convert.ToDouble(inputfreq) - 2750)).ToString());
                            lblPBand.Text = (Convert.ToDouble(5550 - inputfreq)).ToString();
							lblDCF.Visible = true;
							return;
						}
					} else {
						// No card: 830 to 1130 as mode "2", only when boolEBand_FullP did not
						// claim it.
						if (1130 >= inputfreq && inputfreq >= 830 && boolPBand) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "0") {
                                    CmdsOut.CCBD("0");
                                }
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strCBandMode = "0";
							// CPBD is sent by whichever receiver has a different cache; the
							// partner is not handed the value for this step.
							if (strPBandMode != "2") {
                                CmdsOut.CPBD("2");
                            }
							strPBandMode = "2";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f + 1355: f = 1130 sends 2485.
                            CmdsOut.CFDC((inputfreq + 1355).ToString());
							return;
                        } else if (500 >= inputfreq && inputfreq >= 200 && boolPBand) {
							if ((int) this.Tag == 0 || (int) this.Tag == 2) {
								if (strCBandMode != "0") {
                                    CmdsOut.CCBD("0");
								}
								if (Creater.Rcvr[(int) this.Tag + 1] != null) {
									if (Creater.Rcvr[(int) this.Tag + 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag + 1].numUpDnRF_Value = inputfreq;
									}
								}
							} else if ((int) this.Tag == 1 || (int) this.Tag == 3) {
								if (Creater.Rcvr[(int) this.Tag - 1] != null) {
									if (Creater.Rcvr[(int) this.Tag - 1].CBandMode != "0") {
										Creater.Rcvr[(int) this.Tag - 1].numUpDnRF_Value = inputfreq;
									}
								}
							}
							strCBandMode = "0";
							if (strPBandMode != "1") {
                                CmdsOut.CPBD("1");
							}
							strPBandMode = "1";
							if ((int) this.Tag == 0 && Creater.Cmbr[0] != null) {
                                Creater.Cmbr[0].DataFlip("0");
							} else if ((int) this.Tag == 2 && Creater.Cmbr[1] != null) {
                                Creater.Cmbr[1].DataFlip("0");
							}
                            // f + 1985: f = 200 sends 2185.
                            CmdsOut.CFDC((inputfreq + 1985).ToString());
							return;
                        }
					}
					//**************** down arrow changes and snaps
					if (Creater.bPBandCard[(int) this.Tag / 2]) {
						// Snap table with a card for this table; targets use the narrower tops
						// 1850 for L2 and 1585 for L1. 5089.9 drops to 4940 for C band or P band,
						// else to 2485, 1850 or 1585.
						if (inputfreq == 5089.9) {
							if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4940);
							}else if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(4940);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1850);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1585);
							}
                        } else if (inputfreq == 4399.9) {
                            // 4399.9 steps down to 2485, 1850 or 1585, or wraps to 5250.
                            if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1850);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1585);
							} else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							}
                        } else if (inputfreq == 2184.9) {
                            // 2184.9 fits no band here; it drops to 1850 or 1585, or wraps to 5250
                            // or 2485.
                            if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1850);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1585);
							} else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
							}
                        } else if (inputfreq == 1649.9) {
                            // 1649.9 drops to 1585 for L1, or wraps to 5250, 2485 or 1850.
                            if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1585);
							} else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							} else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
                                numUpDnRF.Value = System.Convert.ToDecimal(1850);
							}
                        } else if (inputfreq == 1414.9) {
							// 1414.9 wraps to 5250, 2485, 1850 or 1585.
							if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1850);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1585);
							}
						} else if (inputfreq == 5250.1) {
							// 5250.1 wraps to 1415, 1650, 2185 or 4400.
							if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
                            } else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}
						} else if (inputfreq == 4940.1) {
							// 4940.1 jumps up to 5090, else wraps to 1415, 1650 or 2185.
							if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(5090);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(5090);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
							}
						} else if (inputfreq == 2485.1) {
							// 2485.1 goes up to 4400, else wraps to 1415, 1650 or 2185.
							if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
                            }
                        } else if (inputfreq == 2185) {
                            // 2185 is kept by S band, else goes to 4400, 1415 or 1650.
                            if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
                            } else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
							}
						} else if (inputfreq == 1650) {
                            // 1650 is kept by L2, else goes to 2185, 4400 or 1415.
                            if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
							} else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
							}
						} else {
							// Every other unmatched value is restored from decCurrentRFVal.
							numUpDnRF.Value = Convert.ToDecimal(decCurrentRFVal);
						}
					} else {
						// Snap table without a card for this table, with the narrower L tops.
						// 5089.9 drops to 4940 for C band or E band CIF, else to 2485, 1850, 1585,
						// 1150, 1130 or 549.9.
						if (inputfreq == 5089.9) {
							if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4940);
                            } else if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(4940);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1850);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1585);
							} else if (boolEBand_FullP){
								numUpDnRF.Value = System.Convert.ToDecimal(1150);
							} else if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(1130);
							} else 	if (boolEBand_LowP){
								numUpDnRF.Value = System.Convert.ToDecimal(549.9);
							}
                        } else if (inputfreq == 4399.9) {
                            // 4399.9 drops to the next top below, wrapping to 5250 only when
                            // nothing lies below.
                            if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1850);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1585);
							} else if (boolEBand_FullP){
								numUpDnRF.Value = System.Convert.ToDecimal(1150);
							} else if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(1130);
							} else 	if (boolEBand_LowP){
								numUpDnRF.Value = System.Convert.ToDecimal(549.9);
							} else if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							} else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							}
                        } else if (inputfreq == 2184.9) {
                            // 2184.9 drops to 1850, 1585 or a low top, wrapping to 5250 or 2485
                            // last.
                            if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1850);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1585);
							} else if (boolEBand_FullP){
								numUpDnRF.Value = System.Convert.ToDecimal(1150);
							} else if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(1130);
							} else 	if (boolEBand_LowP){
								numUpDnRF.Value = System.Convert.ToDecimal(549.9);
							} else if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							} else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
							}
                        } else if (inputfreq == 1649.9) {
                            // 1649.9 drops to 1585 or a low top before any wrap.
                            if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1585);
							} else if (boolEBand_FullP){
								numUpDnRF.Value = System.Convert.ToDecimal(1150);
							} else if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(1130);
							} else 	if (boolEBand_LowP){
								numUpDnRF.Value = System.Convert.ToDecimal(549.9);
							} else if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							} else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
                                numUpDnRF.Value = System.Convert.ToDecimal(1850);
							}
                        } else if (inputfreq == 1414.9) {
							// 1414.9 drops to 1150, 1130 or 549.9 first, wrapping to the high tops
							// only without a low band.
							if (boolEBand_FullP){
								numUpDnRF.Value = System.Convert.ToDecimal(1150);
							} else if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(1130);
							} else 	if (boolEBand_LowP){
								numUpDnRF.Value = System.Convert.ToDecimal(549.9);
							} else if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							} else if (boolCBand){
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1850);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1585);
							}
						} else if (inputfreq == 829.9) {
							// 829.9 is kept by full E band; low E band drops it to 549.9 and P
							// band alone to 500.
							if (boolEBand_FullP) {
								numUpDnRF.Value = System.Convert.ToDecimal(829.9);
							} else if (boolEBand_LowP){
								numUpDnRF.Value = System.Convert.ToDecimal(549.9);
							} else if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(500);
							} else if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							}else 	if (boolCBand){
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
                                numUpDnRF.Value = System.Convert.ToDecimal(1850);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1585);
							}
						} else if (inputfreq == 199.9) {
							// 199.9 wraps to the highest enabled top.
							if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
							}else 	if (boolCBand){
								numUpDnRF.Value = System.Convert.ToDecimal(5250);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2485);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1850);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1585);
							} else if (boolEBand_FullP){
								numUpDnRF.Value = System.Convert.ToDecimal(1150);
							} else if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(1130);
							} else 	if (boolEBand_LowP){
								numUpDnRF.Value = System.Convert.ToDecimal(549.9);
							}
						} else if (inputfreq == 5250.1) {
							// 5250.1 wraps to 200 for a low band, else 1415, 1650, 2185 or 4400.
							if (boolEBand_LowP || boolEBand_FullP) {
								numUpDnRF.Value = System.Convert.ToDecimal(200);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(200);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
                            } else if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}else 	if (boolCBand){
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}
						} else if (inputfreq == 4940.1) {
							// 4940.1 jumps up to 5090 for E band CIF or C band, else wraps low.
							if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(5090);
							}else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(5090);
							} else if (boolEBand_LowP || boolEBand_FullP) {
								numUpDnRF.Value = System.Convert.ToDecimal(200);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(200);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
							}
						} else if (inputfreq == 2485.1) {
							// 2485.1 goes up to 4400, else wraps to 200 or an L or S start.
							if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							} else if (boolEBand_LowP || boolEBand_FullP) {
								numUpDnRF.Value = System.Convert.ToDecimal(200);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(200);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
							}
                        } else if (inputfreq == 2185) {
                            // 2185 is kept by S band, else moves up to 4400 or wraps low.
                            if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
                            } else if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
                            } else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							} else if (boolEBand_LowP || boolEBand_FullP) {
								numUpDnRF.Value = System.Convert.ToDecimal(200);
							} else if (boolPBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(200);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
							}
						} else if (inputfreq == 1650) {
                            // 1650 is kept by L2, else moves up or wraps to 200 or 1415.
                            if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
							} else if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							} else if (boolEBand_LowP || boolEBand_FullP) {
								numUpDnRF.Value = System.Convert.ToDecimal(200);
							} else if (boolPBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(200);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
							}
						} else if (inputfreq == 1150.1) {
                            // 1150.1 goes up to 1415, 1650, 2185 or 4400, or wraps to 200.
                            if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
							}else 	if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							} else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}else if (boolEBand_LowP || boolEBand_FullP) {
								numUpDnRF.Value = System.Convert.ToDecimal(200);
							} else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(200);
							}
						} else if (inputfreq == 1130.1) {
							// 1130.1 is kept by full E band; otherwise it goes up to the next
							// start or wraps to 200.
							if (boolEBand_FullP) {
							numUpDnRF.Value = System.Convert.ToDecimal(1130.1);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
							}else 	if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							} else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							} else if (boolEBand_LowP) {
								numUpDnRF.Value = System.Convert.ToDecimal(200);
							}else 	if (boolPBand){
								numUpDnRF.Value = System.Convert.ToDecimal(200);
							}
						} else if (inputfreq == 550) {
							// 550 is kept by full E band; P band alone jumps to 830.
							if (boolEBand_FullP) {
								numUpDnRF.Value = System.Convert.ToDecimal(550);
							} else if (boolPBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(830);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
							}else 	if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							} else if (boolCBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}else if (boolEBand_LowP) {
								numUpDnRF.Value = System.Convert.ToDecimal(200);
							}
						} else if (inputfreq == 500.1) {
							// 500.1 is kept by either E band flavour; P band alone jumps to 830.
							if (boolEBand_FullP||boolEBand_LowP) {
								numUpDnRF.Value = System.Convert.ToDecimal(500.1);
							} else if (boolPBand) {
								numUpDnRF.Value = System.Convert.ToDecimal(830);
                            } else if (Creater.NamingWindow.SysNames.L1Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1415);
                            } else if (Creater.NamingWindow.SysNames.L2Band) {
								numUpDnRF.Value = System.Convert.ToDecimal(1650);
                            } else if (Creater.NamingWindow.SysNames.SBand) {
                                numUpDnRF.Value = System.Convert.ToDecimal(2185);
							}else 	if (boolEBand_CIF) {
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}else 	if (boolCBand){
								numUpDnRF.Value = System.Convert.ToDecimal(4400);
							}
                        } else {
							// Any other unmatched value is restored from decCurrentRFVal, which
							// raises ValueChanged again only if that value differs from the
							// present one.
							numUpDnRF.Value = Convert.ToDecimal(decCurrentRFVal);
						}
					}
				}
			}
		}
	}
}
