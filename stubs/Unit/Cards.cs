// Stand-in for the remote receiver unit (a device): the cards in its chassis, which answer text commands and report status.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using RC600A;

namespace UnitStandIn
{
	/// <summary>
	/// A fixed chassis of two receivers (RF, demod and AGC card each), a combiner with its demod
	/// and balance card, a tape card, a three-channel audio sub-carrier card, the 70 MHz demod
	/// (RC100), an AGC card, a spectral card and an E-band IF card. A four-channel unit has the
	/// chassis' second half too: receivers 3 and 4, combiner 2 and their spectral and E-band IF
	/// cards at upper address 2. Each card keeps one value per command suffix: a set command Cxxx
	/// stores it and a query Rxxx reads it back.
	/// </summary>
	class Cards
	{
		// Characters of the value each set command carries; the client pads the rest of its six
		// data characters with zeros. Suffixes not listed keep their whole data.
		const string Widths =
			"ABF1 ABL1 ABM1 ABS1 AGC1 AMI1 AML4 AMP1 AMS1 ARF1 ARL1 ARM1 ARS1 ASF1 ASL1 ASM1 ASS1 ATC5 ATN1 " +
			"BAL2 BFF5 BFT5 BL12 BLA2 BLB2 BLM2 BLS2 BMF5 BMT5 BWC5 BWF5 BWT5 BXL5 CBD1 CLK4 CPA1 CPB1 CPF1 " +
			"CPL2 CPM1 CPS1 DEM2 DLE1 DLT2 DMD1 DPA1 DPB1 DPF1 DPM1 DPS1 DSC1 DTC5 EBD3 EFF1 FLT1 FRF1 GCF2 " +
			"GCZ2 GSS1 IF11 IFB2 IMP2 INL1 LST2 MAT2 MID2 PBD1 QBP1 QMD1 QPM1 RAV1 RCS1 REF1 RFS1 RW81 SDI3 " +
			"SPK1 STR1 SW11 SW21 TFQ5 TPB1 VAL3 VBW3 VMD1 VPL1 VTF2 VXB1 ZRO3";

		// Receiver channels 1 to 4: demod (IF), RF and AGC card addresses; combiners 1 and 2:
		// combiner and IF card addresses.
		static readonly string[] IF = { "0101", "0102", "0201", "0202" };
		static readonly string[] RF = { "0103", "0104", "0203", "0204" };
		static readonly string[] AGC = { "0121", "0122", "0221", "0222" };
		static readonly string[] CMB = { "0105", "0205" };
		static readonly string[] CIF = { "0109", "0209" };

		public readonly UserTypes.CardInfoType[] Config;
		public readonly bool[] SdiConfig = { true, true, false, false, false, false };
		public readonly int[] StressTable = new int[31];
		public readonly decimal[] StaticAttenAGC = new decimal[20];

		readonly Dictionary<string, int> width = new Dictionary<string, int>();
		readonly Dictionary<string, string> values = new Dictionary<string, string>();
		readonly Random rnd = new Random();
		readonly double[] level = { -52, -58, -55, -61 };
		readonly int channels;
		int statusRound;

		public Cards(int channels)
		{
			this.channels = channels;
			List<UserTypes.CardInfoType> config = new List<UserTypes.CardInfoType> {
				Card(1, 3, "T60325", "V1.28"), Card(1, 4, "T60325", "V2.10"),
				Card(1, 1, "R616NE", "V1.28"), Card(1, 2, "R616SF", "V1.28"),
				Card(1, 21, "T603S0", "V1.28"), Card(1, 22, "T603S0", "V1.28"),
				Card(1, 5, "DvCmbPrPtD", "V1.28"), Card(1, 9, "R616SF", "V1.28"), Card(1, 51, "BAL603", "V1.10"),
				Card(1, 10, "IT603", "V1.10"), Card(1, 41, "VP603", "V1.10"),
				Card(1, 73, "RC100D", "V1.10"), Card(1, 50, "AGC600", "V1.10"),
				Card(1, 90, "SPEC600", "V1.10"), Card(1, 82, "T602ECIF0", "V1.10") };
			if (channels == 4)
				config.AddRange(new[] {
					Card(2, 3, "T60325", "V1.28"), Card(2, 4, "T60325", "V2.10"),
					Card(2, 1, "R616NE", "V1.28"), Card(2, 2, "R616SF", "V1.28"),
					Card(2, 21, "T603S0", "V1.28"), Card(2, 22, "T603S0", "V1.28"),
					Card(2, 5, "DvCmbPrPtD", "V1.28"), Card(2, 9, "R616SF", "V1.28"), Card(2, 51, "BAL603", "V1.10"),
					Card(2, 90, "SPEC600", "V1.10"), Card(2, 82, "T602ECIF0", "V1.10") });
			// Ends with a null entry: the client scans the list up to the first null.
			config.Add(null);
			Config = config.ToArray();
			foreach (string w in Widths.Split(' '))
				width[w.Substring(0, 3)] = w[3] - '0';
			for (int i = 0; i < StressTable.Length; i++)
				StressTable[i] = 3000 - 100 * i;
			for (int i = 0; i < StaticAttenAGC.Length; i++)
				StaticAttenAGC[i] = 2.50M;
			for (int c = 0; c < channels; c++)
			{
				values[RF[c] + ":MRFL"] = "1";
				values[RF[c] + ":MAFL"] = "1";
				values[IF[c] + ":LCK"] = "11";
				values[IF[c] + ":MOD"] = "0";
				// The demods have the sub-carrier option, which offers PM/PSK.
				values[IF[c] + ":SCA"] = "1";
				values[AGC[c] + ":GCZ"] = "OF";
				values[AGC[c] + ":GCF"] = "OF";
				values[AGC[c] + ":MRSI"] = "83145";
			}
			for (int m = 0; m < channels / 2; m++)
			{
				values[CMB[m] + ":MAFL"] = "10";
				values[CIF[m] + ":LCK"] = "11";
				values[CIF[m] + ":MOD"] = "0";
			}
		}

		/// <summary>
		/// Tunes the cards to the unit's settings: frequency, IF and video bandwidth, AM filter.
		/// </summary>
		public void Apply(SystemSettings s)
		{
			lock (values)
			{
				for (int c = 0; c < channels; c++)
				{
					values[RF[c] + ":FDC"] = s.GetRcvrSetting(c).InputFreq.ToString("0.0", CultureInfo.InvariantCulture);
					values[IF[c] + ":IFB"] = s.GetRcvrSetting(c).IFBW.ToString("00");
					values[IF[c] + ":VBW"] = s.GetRcvrSetting(c).VideoBW0.ToString("00");
					values[RF[c] + ":AMF"] = ((int)s.GetRcvrSetting(c).AMFilterFreq).ToString("000000");
				}
				for (int m = 0; m < channels / 2; m++)
				{
					values[CIF[m] + ":IFB"] = s.GetCmbrSetting(m).IFBW.ToString("00");
					values[CIF[m] + ":VBW"] = s.GetCmbrSetting(m).VideoBW0.ToString("00");
					values[CMB[m] + ":AMF"] = ((int)s.GetCmbrSetting(m).AMFilterFreq).ToString("000000");
				}
			}
		}

		static UserTypes.CardInfoType Card(int upper, int lower, string name, string version)
		{
			UserTypes.CardInfoType card = new UserTypes.CardInfoType(upper, lower, name);
			card.Version = version;
			return card;
		}

		/// <summary>
		/// Hands one "[AAAACCCCdata]" to the card at AAAA and returns the card's replies.
		/// </summary>
		public List<string> Command(string s)
		{
			List<string> replies = new List<string>();
			if (s.Length < 10 || s[0] != '[' || s[s.Length - 1] != ']')
				return replies;
			string addr = s.Substring(1, 4);
			string cmd = s.Substring(5, 4);
			string data = s.Substring(9, s.Length - 10);
			string suffix = cmd.Substring(1);
			// Register commands keep one value per register, output routing one per output.
			string key = addr + ":" + suffix + (suffix == "DRG" && data.Length >= 2 ? data.Substring(0, 2) : "") + (suffix == "CPT" && data.Length >= 2 ? data.Substring(1, 1) : "");
			lock (values)
			{
				if (cmd == "STRT" || cmd == "DONE")
					replies.Add(s);
				else if (cmd == "RFFT")
					replies.Add(Frame(addr, cmd, Trace(data)));
				else if (suffix == "TRM" && addr.EndsWith("90") && data.Length >= 5)
				{
					// The spectral card keeps a span per trace and reports it without leading zeros.
					if (cmd[0] == 'C')
						values[addr + ":TRM" + data[0]] = data.Substring(1, 4);
					replies.Add(Frame(addr, "RTRM", data[0] + int.Parse(Value(addr + ":TRM" + data[0], "3990")).ToString()));
				}
				else if (suffix == "VBW" && data.Length >= 3 && data[2] == '2')
				{
					// The second output's video bandwidth is reported after the first one's.
					if (cmd[0] == 'C')
						values[addr + ":VBW2"] = data.Substring(0, 2);
					replies.Add(Frame(addr, "RVBW", Value(addr + ":VBW", "00") + Value(addr + ":VBW2", "00")));
				}
				else if ((suffix == "PSD" || suffix == "RDL") && data.Length >= 3)
				{
					// The post-detection DAC (three hex digits) and the RSS delta level (two digits)
					// are set for one channel, given first, and reported for both channels.
					if (cmd[0] == 'C')
						values[addr + ":" + suffix + data[0]] = suffix == "PSD" ? Convert.ToInt32(data.Substring(1, data.Length - 3), 16).ToString("X3") : data.Substring(1, 2);
					string none = suffix == "PSD" ? "000" : "01";
					replies.Add(Frame(addr, "R" + suffix, Value(addr + ":" + suffix + "1", none) + Value(addr + ":" + suffix + "2", none)));
				}
				else if (cmd[0] == 'C' && (suffix == "FRQ" || suffix == "ADJ" || suffix == "VDJ" || suffix == "EMP") && data.Length >= 2)
				{
					// The audio sub-carrier card takes the channel before the value and reports it
					// after the value.
					string value = data.Substring(1, Math.Min(suffix == "FRQ" ? 2 : suffix == "EMP" ? 1 : 4, data.Length - 1)) + data[0];
					values[addr + ":" + suffix + data[0]] = value;
					replies.Add(Frame(addr, "R" + suffix, value));
				}
				else if (cmd == "MLST" && data.Length >= 2)
					replies.Add(Frame(addr, cmd, data.Substring(0, 2) + StressTable[Math.Min(30, Convert.ToInt32(data.Substring(0, 2), 16) / 2)].ToString("0000")));
				else if (cmd == "RSSI" && Array.IndexOf(AGC, addr) >= 0)
					// An AGC card reads its channel's level as in its status.
					replies.Add(Frame(addr, cmd, Rssi(Array.IndexOf(AGC, addr))));
				else if (cmd == "RSSI" && addr.EndsWith("05"))
				{
					// A combiner reads the levels of its two channels, in dBm without the sign.
					int c = (addr[1] - '1') * 2;
					replies.Add(Frame(addr, cmd, ((int)-level[c]).ToString("000") + ((int)-level[c + 1]).ToString("000")));
				}
				else if ((cmd == "CLST" || (cmd == "CVAL" && addr == "0131")) && data.Length >= 4)
				{
					// AFC limits and points, and the CMM card's calibration values (type, entry, unit),
					// are confirmed under the set command's name.
					values[key + data[0] + data[3]] = data;
					replies.Add(Frame(addr, cmd, values[key + data[0] + data[3]]));
				}
				else if (cmd[0] == 'C')
				{
					string value = Significant(suffix, data);
					values[key] = value;
					// AGC zero and freeze, combiner zero and balance report under their set command's name.
					replies.Add(Frame(addr, (suffix == "GCZ" || suffix == "GCF" || suffix == "ZRO" || suffix == "BAL") ? cmd : "R" + suffix, value));
				}
				else if (cmd[0] == 'R')
					replies.Add(Frame(addr, cmd, Value(key, Significant(suffix, data))));
				else if (cmd[0] == 'M')
					replies.Add(Frame(addr, cmd, Value(addr + ":" + cmd, data)));
			}
			return replies;
		}

		/// <summary>
		/// The status the cards report by themselves, built from the values they hold.
		/// </summary>
		public List<string> Status()
		{
			List<string> status = new List<string>();
			// Settings are reported once every ten rounds: the client takes a pause of some
			// seconds in their read-backs as the cue to show the unit's values in its controls.
			bool settings = statusRound++ % 10 == 0;
			lock (values)
			{
				for (int c = 0; c < channels; c++)
				{
					status.Add(Frame(AGC[c], "RSSI", Rssi(c)));
					status.Add(Frame(IF[c], "RLCK", values[IF[c] + ":LCK"]));
					status.Add(Frame(RF[c], "MRFL", values[RF[c] + ":MRFL"]));
					if (settings)
						status.Add(Frame(RF[c], "RFDC", values[RF[c] + ":FDC"]));
					status.Add(Frame(RF[c], "RLST", (10 + rnd.Next(5)).ToString("0000")));
					if (settings)
					{
						status.Add(Frame(IF[c], "RIFB", values[IF[c] + ":IFB"]));
						status.Add(Frame(IF[c], "RVBW", values[IF[c] + ":VBW"]));
					}
					status.Add(Frame(IF[c], "RMOD", values[IF[c] + ":MOD"]));
					status.Add(Frame(AGC[c], "CGCZ", values[AGC[c] + ":GCZ"]));
					status.Add(Frame(AGC[c], "CGCF", values[AGC[c] + ":GCF"]));
				}
				for (int m = 0; m < channels / 2; m++)
				{
					status.Add(Frame(CMB[m], "MAFL", values[CMB[m] + ":MAFL"]));
					status.Add(Frame(CIF[m], "RLCK", values[CIF[m] + ":LCK"]));
					if (settings)
					{
						status.Add(Frame(CIF[m], "RIFB", values[CIF[m] + ":IFB"]));
						status.Add(Frame(CIF[m], "RVBW", values[CIF[m] + ":VBW"]));
					}
					status.Add(Frame(CIF[m], "RMOD", values[CIF[m] + ":MOD"]));
					for (char trace = '0'; trace <= '2'; trace++)
						status.Add(Frame("0" + (m + 1) + "90", "RFFT", Trace(trace.ToString())));
				}
			}
			return status;
		}

		/// <summary>
		/// One eye-diagram, constellation or SDI status packet per SDI channel, as its demod's
		/// register 0x28 selects (1 constellation, 2 eye diagram, otherwise SDI status).
		/// </summary>
		public List<byte[]> Sdi()
		{
			List<byte[]> packets = new List<byte[]>();
			lock (values)
			{
				for (int c = 0; c < 2; c++)
				{
					string mode = Value(IF[c] + ":DRG28", "280000");
					if (mode.Length < 6 || (mode[5] != '1' && mode[5] != '2'))
					{
						packets.Add(new byte[] { (byte)c, 0x16, 0x03, 0x05, 0x03, 0x05 });
						continue;
					}
					// 256 records of 6 bytes, I and Q big-endian in bytes 2-3 and 4-5.
					byte[] p = new byte[1 + 0x600];
					p[0] = (byte)c;
					int si = 1, sq = 1;
					for (int r = 0; r < 256; r++)
					{
						// Eye diagram: each trace of 8 records is one symbol, rising or falling.
						if (r % 8 == 0 || mode[5] == '1')
						{
							si = rnd.Next(2) * 2 - 1;
							sq = rnd.Next(2) * 2 - 1;
						}
						double shape = mode[5] == '1' ? 1 : Math.Sin(Math.PI * (r % 8) / 7);
						short i = (short)(si * 16000 * shape + rnd.Next(-1500, 1500));
						short q = (short)(sq * 16000 * shape + rnd.Next(-1500, 1500));
						p[1 + r * 6 + 2] = (byte)(i >> 8);
						p[1 + r * 6 + 3] = (byte)i;
						p[1 + r * 6 + 4] = (byte)(q >> 8);
						p[1 + r * 6 + 5] = (byte)q;
					}
					packets.Add(p);
				}
			}
			return packets;
		}

		/// <summary>
		/// A channel's RSSI reading: its input keeps its level and the reading varies by half a dB.
		/// </summary>
		string Rssi(int c)
		{
			int raw = (int)Math.Round((level[c] + rnd.NextDouble() - 0.5 + 145) * 8.3);
			return "0" + raw.ToString("0000") + "0";
		}

		string Significant(string suffix, string data)
		{
			int w;
			if (width.TryGetValue(suffix, out w) && data.Length > w)
				data = data.Substring(0, w);
			// The client sends the video bandwidth index (two digits) and then the output, 1 or 2.
			if (suffix == "VBW" && data.Length == 3)
				data = data.Substring(0, 2);
			return data;
		}

		string Value(string key, string otherwise)
		{
			string v;
			return values.TryGetValue(key, out v) ? v : otherwise;
		}

		static string Frame(string addr, string cmd, string data)
		{
			return "[" + addr + cmd + data + "]";
		}

		/// <summary>
		/// A spectral trace: the trace digit, then 512 bins of two characters (low, high byte).
		/// </summary>
		string Trace(string data)
		{
			char trace = data.Length > 0 && data[0] >= '0' && data[0] <= '2' ? data[0] : '0';
			StringBuilder sb = new StringBuilder();
			sb.Append(trace);
			for (int i = 0; i <= 512; i++)
			{
				double d = (i - 256) / 12.0;
				int v = (int)(40 + rnd.Next(30) + 6000 * Math.Exp(-d * d));
				sb.Append((char)(v & 0xFF));
				sb.Append((char)(v >> 8));
			}
			return sb.ToString();
		}
	}
}
