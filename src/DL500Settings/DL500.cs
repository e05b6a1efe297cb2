/*
 * Reads a 144-byte status block from the named printer, turns it into a DL500Status with its
 * multi-byte fields in host byte order, and answers questions about it: error and busy state,
 * installed media, smoke-filtration state and stock remaining, plus a localized basic report and a
 * fixed-layout detailed one. UpdateStatus must run first, because every query reads the status it
 * stores and nothing else refreshes it. The write side sends short 8-byte host commands (ESC,
 * 0x04, command, arguments, byte-sum checksum) that set system variables and run factory-default
 * and top-of-form operations. It also sends a header structure that changes the output mode.
 * Per-media overrides go through a read-modify-write of flash page 0, keyed by the media type from
 * the last status read.
 */
using System;
using PELDELIN;
using System.Globalization;
using System.Threading;
using DNA;

namespace DL500Settings
{
	class DL500
	{
		/// <summary>
		/// Last decoded status. Each UpdateStatus call replaces it entirely, even when the read
		/// fails, and every query in the class reads it.
		/// </summary>
		private	DL500Status _statusDL500;
		private StringHandlerST _myString;
		/// <summary>
		/// Result of the last UpdateStatus. It is also false when an exception was logged during
		/// that call.
		/// </summary>
		private bool _gotStatus;
		/// <summary>
		/// Printer queue name passed to every read and send. It starts from the PrinterName setting
		/// and can be changed through the PrinterName property.
		/// </summary>
		private string _printerName;
        private TracerST _trace;
        /// <summary>
        /// Decides only whether the basic report shows stock length in inches or centimetres; the
        /// detailed report always uses inches.
        /// </summary>
        private Units _units;

		#region Public Methods
		/// <summary>
		/// Starts with a default-constructed status and _gotStatus false, so any query made before
		/// the first UpdateStatus reads that default status.
		/// </summary>
		public DL500()
		{
			_statusDL500 = new DL500Status();
			_gotStatus = false;
			_printerName = DL500Settings.Properties.Settings.Default.PrinterName;
            _trace = TracerST.Instance;
            _myString = StringHandlerST.Instance;
            _units = Properties.Settings.Default.ShowRemainAsInches ? Units.Inches : Units.Cm;
		}

        public string PrinterName
        {
            get
            {
                return _printerName;
            }
            set
            {
                _printerName = value;
            }
        }

        /// <summary>
        /// Write-only; the value replaces the unit the constructor chose from the
        /// ShowRemainAsInches setting.
        /// </summary>
        public Units Units
        {
            set
            {
                _units = value;
            }
        }

		/// <summary>
		/// Any CoverFlag other than 67 counts as open here, while IsErrorCondition and the reports
		/// treat only 79 as open. An unknown value therefore reads as open here but raises no cover
		/// error.
		/// </summary>
		public bool IsCoverOpen
		{
			get 
			{
                if (_statusDL500.CoverFlag == 67)
					return false;
				else 
					return true;
			}
		}

		/// <summary>
		/// Reads up to 144 bytes into a fresh buffer and parses it whatever the read returned, so
		/// after a failed read the stored status is rebuilt from that buffer and GotStatus is
		/// false. Returns the same value it stores for GotStatus.
		/// </summary>
		public bool UpdateStatus()
		{
			int 			bytesRead=0;
			byte[] 	bytesFromPrinter = new byte[144];

			try
			{
                // The fixed string argument is passed through unchanged. bytesRead is filled but
                // never checked, so after a short read the unread tail of the buffer stays zero.
                _gotStatus = Printer.ReadBytesFromPrinter(_printerName, bytesFromPrinter, 144, ref bytesRead, "TORLAFEN");
				_statusDL500 = Utility.BytesToStruct<DL500Status>(bytesFromPrinter);

                // Mask off bits that we're not supposed to have
                _statusDL500.TofSensorMode = (byte)(_statusDL500.TofSensorMode & 0x03);

                // We're on an Intel box, so convert our big-endian values
                _statusDL500.TotalNoSmokeHubs = Endian.SwapUInt16(_statusDL500.TotalNoSmokeHubs);
                // Every multi-byte counter and distance is swapped exactly once per read. The
                // buffer is parsed afresh on each call, so repeated calls do not undo the swap.
                _statusDL500.TotalSmokeyHubs = Endian.SwapUInt16(_statusDL500.TotalSmokeyHubs);
                _statusDL500.LabelWidth = Endian.SwapUInt16(_statusDL500.LabelWidth);
                _statusDL500.LabelLength = Endian.SwapUInt16(_statusDL500.LabelLength);
                _statusDL500.MediaLengthRemain = Endian.SwapUInt16(_statusDL500.MediaLengthRemain);
                _statusDL500.PresentDistance = Endian.SwapUInt16(_statusDL500.PresentDistance);
                _statusDL500.CutterDistance = Endian.SwapUInt16(_statusDL500.CutterDistance);
                _statusDL500.CarrierTofPosition = Endian.SwapUInt16(_statusDL500.CarrierTofPosition);
                _statusDL500.TotalPrinted = Endian.SwapUInt32(_statusDL500.TotalPrinted);
                _statusDL500.TotalNoSmokePrints = Endian.SwapUInt32(_statusDL500.TotalNoSmokePrints);
                _statusDL500.TotalSmokeyPrints = Endian.SwapUInt32(_statusDL500.TotalSmokeyPrints);
                _statusDL500.TotalDotsFired = Endian.SwapUInt32(_statusDL500.TotalDotsFired);
                _statusDL500.MediaSerialNumber = Endian.SwapUInt64( _statusDL500.MediaSerialNumber);
            }
            catch (Exception exc)
            {
                // Any exception from the read or the parse ends here, after being logged with true
                // passed to LogException, and leaves GotStatus false.
                _trace.LogException(exc,true);
				_gotStatus = false;
            }

			return _gotStatus;
		}

		public DL500Status Status
		{
			get { return _statusDL500; }
		}

		public bool GotStatus
		{
			get { return _gotStatus; }
		}
			
        /// <summary>
        /// Installer mode reports only the firmware SysError bits. Normal mode also flags an open
        /// cover (79), a missing core chip, MediaType 0 or 255, and a missing or clogged filter
        /// when filtration is expected. Example: with SysError 0 and CoverFlag 79, the result is
        /// false in installer mode and true otherwise.
        /// </summary>
        public bool IsErrorCondition(bool fInstallerMode)
        {
            bool fError = (_statusDL500.SysError != 0);
            if( ! fInstallerMode)
            {
                if( _statusDL500.CoverFlag == 79)
                {
                    fError = true;
                }
                else if (_statusDL500.CoreChipPresent == 0)
                {
                    fError = true;
                }
                else if (_statusDL500.MediaType == 255)
                {
                    fError = true;
                }
                else if (_statusDL500.MediaType == 0)
                {
                    fError = true;
                }
                else if (IsVacuumInError())
                {
                    fError = true;
                }
            }
            return fError;
        }

        /// <summary>
        /// A vacuum fault counts only when bit 128 of VacuumStatus says filtration is expected.
        /// Then a missing or clogged filter is an error, while getting clogged is only a warning
        /// shown in the reports.
        /// </summary>
        private bool IsVacuumInError()
        {
            bool fError = false;

            if( IsVacuumExpected())
            {
                if( IsVacuumMissing())
                {
                    fError = true;
                }
                else if( IsVacuumClogged())
                {
                    fError = true;
                }
            }
            return fError;
        }

        private bool IsVacuumExpected()
        {
            bool fExpected = (_statusDL500.VacuumStatus & 128) > 0;
            return fExpected;
        }

        /// <summary>
        /// Bits 4 and 1 of VacuumStatus give four exclusive states, read by this method and the
        /// next three. 4 clear and 1 set is OK, both set is missing, 4 set and 1 clear is clogged,
        /// and both clear is getting clogged. Example: 0x85 has 128, 4 and 1 set, so filtration is
        /// expected and missing, which is an error. 0x80 is expected and getting clogged, which is
        /// not.
        /// </summary>
        private bool IsVacuumOK()
        {
            bool fOK = (_statusDL500.VacuumStatus & 4) == 0
                && (_statusDL500.VacuumStatus & 1) > 0;
            return fOK;
        }

        private bool IsVacuumMissing()
        {
            bool fMissing = (_statusDL500.VacuumStatus & 4) > 0
                && (_statusDL500.VacuumStatus & 1) > 0;
            return fMissing;
        }
        private bool IsVacuumClogged()
        {
            bool fClogged = (_statusDL500.VacuumStatus & 4) > 0
                && (_statusDL500.VacuumStatus & 1) == 0;
            return fClogged;
        }
        private bool IsVacuumGettingClogged()
        {
            bool fGettingClogged = (_statusDL500.VacuumStatus & 4) == 0
                && (_statusDL500.VacuumStatus & 1) == 0;
            return fGettingClogged;
        }

        /// <summary>
        /// Same three tests as IsStockInstalled: media counts as present only with a core chip and
        /// a MediaType other than 0 and 255.
        /// </summary>
        public bool IsMediaInstalled()
        {
            bool fInstalled = false;
            if (_statusDL500.CoreChipPresent != 0
                && _statusDL500.MediaType != 0
                && _statusDL500.MediaType != 255)
            {
                fInstalled = true;
            }
            return fInstalled;
        }

        /// <summary>
        /// Builds the localized summary from the stored status. It shows the error text, or else
        /// the busy state, then the filtration note and stock remaining, but only when stock is
        /// installed, and finally the total label count. IsErrorCondition is called with installer
        /// mode off, so cover and media problems appear as errors here.
        /// </summary>
        public string GetStatusStringBasic()
		{
			string sReport = "";

            if (IsErrorCondition(false))
            {
                sReport += string.Format("{0}:  {1}\n\n", _myString.Get("DL500_Error"), GetErrorString());
            }
            else
            {
                sReport += _myString.Get("DL500_NoErrors") + "\n";
                // BusyFlag 73 is idle, 66 busy and 80 or 128 paused; IsBusy, IsPaused and the
                // detailed report use the same mapping. Any other value is printed as a number.
                if (_statusDL500.BusyFlag == 73)
                {
                    sReport += string.Format("{0}\n\n", _myString.Get("DL500_PrinterIdle")); 
                }
                else if (_statusDL500.BusyFlag == 66)
                {
                    sReport += string.Format("{0}\n\n", _myString.Get("DL500_PrinterBusy")); 
                }
                else if (_statusDL500.BusyFlag == 80 || _statusDL500.BusyFlag == 128)
                {
                    sReport += string.Format("{0}\n\n", _myString.Get("DL500_PrinterPaused")); 
                }
                else
                {
                    sReport += string.Format("{0}:  {1}\n\n", _myString.Get("DL500_PrinterStatus"), _statusDL500.BusyFlag.ToString(CultureInfo.InvariantCulture)); 
                }
            }

            if (IsStockInstalled())
            {
                // Only the OK and getting-clogged states add a line here, since missing or clogged
                // filtration already shows up as an error above.
                if (IsVacuumExpected())
                {
                    if (IsVacuumOK())
                    {
                        sReport += string.Format("{0}\n\n", _myString.Get("DL500_VacuumOK"));
                    }
                    else if (IsVacuumGettingClogged())
                    {
                        sReport += string.Format("{0}\n\n", _myString.Get("DL500_VacuumAttn"));
                    }
                }

                // The setting is read on every call. The percent form parses the media's
                // ProductionData, while the length form uses the counter minus the
                // MediaLengthToSubtract setting.
                if (DL500Settings.Properties.Settings.Default.ShowRemainAsPercent)
                {
                    sReport += string.Format("{0}:  {1} %\n", _myString.Get("DL500_StockRemaining"), GetStockRemainPercent(_statusDL500.MediaLengthRemain));
                }
                else
                {
                    sReport += string.Format("{0}:  {1}\n", _myString.Get("DL500_StockRemaining"), StockLengthString(_statusDL500.MediaLengthRemain));
                }
            }

			sReport += string.Format("{0}:  {1}\n", _myString.Get("DL500_TotalLabels"), _statusDL500.TotalPrinted);
			return sReport;
		}

        /// <summary>
        /// Converts through inches, so the cm figure is the inch figure (after
        /// MediaLengthToSubtract) times 2.54. Example: 500 units give 160 inches; minus a setting
        /// of 10 that is 150 inches, shown as 381.0 cm.
        /// </summary>
        private string StockLengthString(int stockLengthUnits)
        {
            string stockLengthString;
            if (_units == DL500Settings.Units.Cm)
            {
                stockLengthString = String.Format("{0:F1} {1}", GetStockRemainInches(stockLengthUnits) * 2.54, _myString.Get("DL500_cm"));
            }
            else
            {
                stockLengthString = String.Format("{0:F1} {1}", GetStockRemainInches(stockLengthUnits), _myString.Get("DL500_Inches"));
            }
            return stockLengthString;
        }

        /// <summary>
        /// Same logic as IsMediaInstalled: a missing core chip or MediaType 0 or 255 means no
        /// stock.
        /// </summary>
        private bool IsStockInstalled()
        {
            bool fStockInstalled = true;
            if (_statusDL500.CoreChipPresent == 0)
            {
                fStockInstalled = false;
            }
            else if (_statusDL500.MediaType == 255)
            {
                fStockInstalled = false;
            }
            else if (_statusDL500.MediaType == 0)
            {
                fStockInstalled = false;
            }
            return fStockInstalled;
        }


        /// <summary>
        /// Builds an English, fixed-layout report. Most items are padded to 30 columns, so two
        /// items share a line and the second one ends it with a newline. Unlike the basic report,
        /// it prints raw codes for unknown values and always gives stock in inches.
        /// </summary>
        public string GetStatusStringDetailed()
		{
			string sReport = new string(_statusDL500.VersionDate);
		   
            // Subtracting 0x30 turns each ASCII digit of the USB serial number into its value
            // (0x37 becomes 7), which X1 then prints as a single hex digit.
            sReport += string.Format(" ({0:c}{1:c}{2:c}{3:c})   PGA: {4}   USB SERIAL: {5:X1}{6:X1}{7:X1}\n\n",
                Convert.ToChar(_statusDL500.FwChecksum[0]),
                Convert.ToChar(_statusDL500.FwChecksum[1]),
                Convert.ToChar(_statusDL500.FwChecksum[2]),
                Convert.ToChar(_statusDL500.FwChecksum[3]),
                _statusDL500.PgaVersion,
                _statusDL500.UsbSerialNum[0] - 0x30,
                _statusDL500.UsbSerialNum[1] - 0x30,
                _statusDL500.UsbSerialNum[2] - 0x30);

            if (IsErrorCondition(false))
            {
                // IsErrorCondition can be true with SysError 0 because of cover, media or vacuum
                // state, so the hex code is printed only when there are firmware bits to show.
                if (_statusDL500.SysError == 0)
                {
                    sReport += string.Format("System Errors:  {0}\n",  GetErrorString());
                }
                else
                {
                    sReport += string.Format("System Errors: 0x{0:X4} = {1}\n",  _statusDL500.SysError, GetErrorString());
                }
            }
            else
			{
				sReport += "System Errors:  NONE\n";
			}


            if (_statusDL500.BusyFlag == 73)
            {
                sReport += string.Format("{0,-30}", "SYSTEM STATUS: IDLE"); 
            }
            else if (_statusDL500.BusyFlag == 66)
            {
                sReport += string.Format("{0,-30}", "SYSTEM STATUS: BUSY"); 
            }
            else if (_statusDL500.BusyFlag == 80 || _statusDL500.BusyFlag == 128)
            {
                sReport += string.Format("{0,-30}", "SYSTEM STATUS: PAUSED"); 
            }
            else
            {
                sReport += string.Format("{0,-30}", "SYSTEM STATUS: " + _statusDL500.BusyFlag.ToString(CultureInfo.InvariantCulture)); 
            }

            if (_statusDL500.CoverFlag == 67)
            {
                sReport += string.Format("{0,-30}\n", "Cover: CLOSED");
            }
            else if (_statusDL500.CoverFlag == 79)
            {
                sReport += string.Format("{0,-30}\n", "Cover: OPEN");
            }

			// Values 0 and 1 are mapped by name; any other value is reported as present and wait.
			if (_statusDL500.OutputDestination == (byte)OutputMode.DoNotPresent)
			{ 
                sReport += string.Format("{0,-30}", "Output Mode: NO PRESENT");
			}
			else if (_statusDL500.OutputDestination == (byte)OutputMode.PresentAfterDelay)
			{
                sReport += string.Format("{0,-30}", "Output Mode: DELAYED PRESENT");
			}
			else 
			{
                sReport += string.Format("{0,-30}", "Output Mode: PRESENT and WAIT");
			}

            // UpdateStatus masks the mode to two bits, so only 2 and 3 reach the CONTINUOUS
            // branch.
            if (_statusDL500.TofSensorMode == (byte)SensorMode.Through)
            {
                sReport += string.Format("{0,-30}\n", "Sensor Mode: THROUGH");
            }
            else if (_statusDL500.TofSensorMode == (byte)SensorMode.Reflective)
            {
                sReport += string.Format("{0,-30}\n", "Sensor Mode: REFLECTIVE");
            }
            else
            {
                sReport += string.Format("{0,-30}\n", "Sensor Mode: CONTINUOUS");
            }

			// The delay is stored in tenths of a second, so 25 prints as 2.5 seconds. It is shown
			// only for delayed present.
			if (_statusDL500.OutputDestination == (byte)OutputMode.PresentAfterDelay)
			{
				double presentDelayInSeconds = _statusDL500.PresentDelay / 10.0;
				sReport += string.Format("Present Delay: {0:F1} seconds\n", presentDelayInSeconds);
			}

            if (_statusDL500.TofStatus == 0)
            {
                sReport += string.Format("{0,-30}", "Label Position: ?");
            }
            else if (_statusDL500.TofStatus == 1)
            {
                sReport += string.Format("{0,-30}", "Label Position: At TOF");
            }
            else if (_statusDL500.TofStatus == 2)
            {
                sReport += string.Format("{0,-30}", "Label Position: Presented");
            }
            else
            {
                sReport += string.Format("{0,-16}{1,-14}", "Label Position: ", _statusDL500.TofStatus);
            }

            // Only the value 128 counts as clamped.
            if (_statusDL500.HeadClamp == 128)
            {
                sReport += string.Format("{0,-30}\n", "Clamped: YES");
            }
            else
            {
                sReport += string.Format("{0,-30}\n", "Clamped: NO");
            }

            // Same order of tests as IsStockInstalled, but MediaType 0 is labelled invalid rather
            // than not installed. The media data lines follow only for a valid type.
            if (_statusDL500.CoreChipPresent == 0)
            {
                sReport += "Media Type:  NOT INSTALLED\n";
            }
            else if (_statusDL500.MediaType == 255)
            {
                sReport += "Media Type:  NOT INSTALLED\n";
            }
            else if (_statusDL500.MediaType == 0)
            {
                sReport += "Media Type:  INVALID\n";
            }
            else
            {
                sReport += string.Format("Media Type:  {0}\n", _statusDL500.MediaType); 

				sReport += string.Format("Media Data:  Speed-{0} Power-{1} OnTime-{2} CtrlBits-0x{3:X2}\n",
					 _statusDL500.MediaCoreInfo.Speed,
					 _statusDL500.MediaCoreInfo.Power,
					 _statusDL500.MediaCoreInfo.OnTime,
					 _statusDL500.MediaCoreInfo.ControlBits);

                // Bit 4 of ControlBits is the bit that IsVacuumRequired tests and GetControlByte
                // sets for filtration.
                if ((_statusDL500.MediaCoreInfo.ControlBits & 4) > 0)
                {
                    sReport += string.Format("Filtration REQUIRED\n");
                }

                sReport += string.Format("             {0}\n", new string(_statusDL500.MediaCoreInfo.ProductionData));
            }

			sReport += string.Format("ON Time:  {0}\n", _statusDL500.LaserOnTime);
            // The raw carriage speed is halved before it is printed as inch/sec.
            sReport += string.Format("{0,-20} {1} inch/sec\n", "Carriage Speed:", _statusDL500.CarriageSpeed / 2);
            // Uses the same inch conversion as the basic report, with MediaLengthToSubtract
            // applied and negative results clamped to zero.
            sReport += string.Format("{0,-20} {1:F2} inches\n", "Stock Remaining:", GetStockRemainInches(_statusDL500.MediaLengthRemain));
            
            sReport += string.Format("{0,-20} {1,-10}", "Present Distance:", _statusDL500.PresentDistance);
			sReport += string.Format("{0,-20} {1,-10}\n", "Cutter Distance:", _statusDL500.CutterDistance);
			sReport += string.Format("{0,-20} {1,-10}", "TOF Offset:", _statusDL500.TofOffset);
            sReport += string.Format("{0,-20} {1,-10}\n", "Horizontal Offset:", _statusDL500.HorizontalOffset);
			sReport += string.Format("{0,-20} {1,-10}", "Bidi Dot Offset:", _statusDL500.BidiDotOffset);
			sReport += string.Format("{0,-20} {1,-10}\n", "Bidi Dot Delay:", _statusDL500.BidiDotDelay);

            // Printed whether or not filtration is expected; the four vacuum states are tested
            // here without looking at bit 128.
            sReport += string.Format("{0,-20} 0x{1:X2} ", "Filtration Status:", _statusDL500.VacuumStatus);
            if (IsVacuumMissing())
            {
                sReport += string.Format(" Not Attached\n");
            }
            else if (IsVacuumClogged())
            {
                sReport += string.Format(" Clogged\n");
            }
            else if (IsVacuumGettingClogged())
            {
                sReport += string.Format(" NEEDS ATTENTION SOON\n");
            }
            else
            {
                sReport += string.Format(" OK\n");
            }

            sReport += string.Format("{0,-20} {1,-10}", "No Smoke Labels:", _statusDL500.TotalNoSmokePrints);
			sReport += string.Format("{0,-20} {1,-10}\n", "No Smoke Rolls:", _statusDL500.TotalNoSmokeHubs);
			sReport += string.Format("{0,-20} {1,-10}", "Smoke Labels:", _statusDL500.TotalSmokeyPrints);
			sReport += string.Format("{0,-20} {1,-10}\n", "Smoke Rolls:", _statusDL500.TotalSmokeyHubs);
            // The stored counter is multiplied by 65536, in 64 bits, before it is printed.
            sReport += string.Format("{0,-20} {1,-10}\n", "Total Dots Fired:", (ulong)_statusDL500.TotalDotsFired * 65536);


            sReport += string.Format("{0,-20} {1,-10}\n", "Total Labels:", _statusDL500.TotalPrinted);

			return sReport;
		}



		/// <summary>
		/// Each counter unit is 0.32 inch. The MediaLengthToSubtract setting is taken off and the
		/// result is floored at zero. Example: 25 units give 8.0 inches, and with a setting of 10
		/// the result is 0.
		/// </summary>
		public double GetStockRemainInches(int stockLengthUnits)
		{
            double inchesRemaining = stockLengthUnits * 0.32;
            inchesRemaining -= DL500Settings.Properties.Settings.Default.MediaLengthToSubtract;

            if (inchesRemaining < 0.0)
            {
                inchesRemaining = 0.0;
            }

            return inchesRemaining;
        }

        /// <summary>
        /// Reads the first two ';'-separated fields of ProductionData as integers; Convert.ToInt32
        /// throws if a field is not a number. Field 0 minus field 1 is the usable length, and field
        /// 1 is also taken off the current length (counter times 0.32). Example: fields 1000 and 40
        /// with 1500 units left give usable 960 and current 440, so 100 - (int)(520.5 * 100 / 960)
        /// = 100 - 54 = 46 percent.
        /// </summary>
        public int GetStockRemainPercent(int stockLengthUnits)
        {
		    
            string productionData = new string(_statusDL500.MediaCoreInfo.ProductionData);
            string[] productionArray = productionData.Split(';');
            int stockLength2Pass1Label = Convert.ToInt32(productionArray[1]);
            int stockLengthEmpty = Convert.ToInt32(productionArray[0]) - stockLength2Pass1Label;
            double stockLengthToDate = (stockLengthUnits * 0.32) - stockLength2Pass1Label;

            if (stockLengthEmpty < 0)
            {
                stockLengthEmpty = 0;
            }

            // The result is clamped to 0..100. A current length beyond the usable length shows
            // 100, and a negative current length shows 0.
            int stockRemainPercent = 100 - (int)(((stockLengthEmpty - stockLengthToDate + 0.5) * 100.0) / stockLengthEmpty);
            if (stockRemainPercent > 100)
            {
                stockRemainPercent = 100;
            }
            else if (stockRemainPercent < 0)
            {
                stockRemainPercent = 0;
            }

            return stockRemainPercent;
        }

        /// <summary>
        /// Returns the comma-joined error text and fills errorRemedy with the remedy of the last
        /// matching condition. errorRemedy must not be null.
        /// </summary>
        public string GetErrorString(ref string errorRemedy)
        {
            string sError = GetErrorStringExt(ref errorRemedy);
            return sError;
        }

        /// <summary>
        /// Passes an empty remedy and discards it, so the null check in GetErrorStringExt never
        /// fires from here.
        /// </summary>
        public string GetErrorString()
        {
            string errorRemedy = "";
            string sError = GetErrorStringExt(ref errorRemedy);
            return sError;
        }

		/// <summary>
		/// Checks SysError bits 1 through 8192 in ascending order, then MediaType 0 and 255, the
		/// open cover and the vacuum states, and adds each match's text in that order. Each match
		/// that carries a remedy overwrites errorRemedy, so the last one wins. Example: SysError
		/// 0x11 gives Clamping, then MediaOut, with the install-stock remedy. An open cover adds
		/// text but leaves the remedy alone. Returns an empty string when nothing matches.
		/// </summary>
		private string GetErrorStringExt(ref string errorRemedy)
		{
            if (errorRemedy == null) throw new ArgumentNullException("errorRemedy");

			string sError = "";
			// Cleared up front so that no remedy from the caller survives when no condition sets
			// one.
			errorRemedy = "";

			if ((_statusDL500.SysError & 1) > 0)
			{
			    AddErrorString(ref sError, _myString.Get("ERR_Clamping"));
				errorRemedy = _myString.Get("ERR_FIX_FeedButton");
			}

            if ((_statusDL500.SysError & 2) > 0)
			{
                AddErrorString(ref sError, _myString.Get("ERR_Carrier"));
				errorRemedy = _myString.Get("ERR_FIX_FeedButton");
			}

            if ((_statusDL500.SysError & 4) > 0)
			{
                AddErrorString(ref sError, _myString.Get("ERR_TOF"));
				errorRemedy = _myString.Get("ERR_FIX_FeedButton");
			}

            if ((_statusDL500.SysError & 8) > 0)
			{
                AddErrorString(ref sError, _myString.Get("ERR_Vacuum"));
				errorRemedy = _myString.Get("ERR_FIX_ConnectVacuum");
			}

            if ((_statusDL500.SysError & 16) > 0)
			{
                AddErrorString(ref sError, _myString.Get("ERR_MediaOut"));
				errorRemedy = _myString.Get("ERR_FIX_InstallStock");
			}

            if ((_statusDL500.SysError & 32) > 0)
			{
                AddErrorString(ref sError, _myString.Get("ERR_LaserTemp"));
				errorRemedy = _myString.Get("ERR_FIX_LaserTemp");
			}

            if ((_statusDL500.SysError & 64) > 0)
			{
                AddErrorString(ref sError, _myString.Get("ERR_MediaChip"));
				errorRemedy = _myString.Get("ERR_FIX_InstallCorrectStock");
			}

            if ((_statusDL500.SysError & 128) > 0)
			{
                AddErrorString(ref sError, _myString.Get("ERR_LaserCurrent"));
				errorRemedy = _myString.Get("ERR_FIX_FeedButton");
			}

            if ((_statusDL500.SysError & 256) > 0)
			{
                AddErrorString(ref sError, _myString.Get("ERR_PaperCalibration"));
				errorRemedy = _myString.Get("ERR_FIX_FeedButton");
			}

            if ((_statusDL500.SysError & 512) > 0)
			{
                AddErrorString(ref sError, _myString.Get("ERR_PrintTimeout"));
				errorRemedy = _myString.Get("ERR_FIX_FeedButton");
			}

            if ((_statusDL500.SysError & 1024) > 0)
			{
                AddErrorString(ref sError, _myString.Get("ERR_CoreRead"));
				errorRemedy = _myString.Get("ERR_FIX_InstallCorrectStock");
			}

            if ((_statusDL500.SysError & 2048) > 0)
			{
                AddErrorString(ref sError, _myString.Get("ERR_TOFLaser"));
				errorRemedy = _myString.Get("ERR_FIX_FeedButton");
			}

            if ((_statusDL500.SysError & 4096) > 0)
			{
                AddErrorString(ref sError, _myString.Get("ERR_LaserCalibration"));
				errorRemedy = _myString.Get("ERR_FIX_FeedButton");
			}

            if ((_statusDL500.SysError & 8192) > 0)
			{
                AddErrorString(ref sError, _myString.Get("ERR_MediaOutMemory"));
				errorRemedy = _myString.Get("ERR_FIX_InstallCorrectStock");
			}

            // These media tests run whatever CoreChipPresent says, so a missing chip adds no text
            // unless the type is also 0 or 255.
            if (_statusDL500.MediaType == 0)
			{
                AddErrorString(ref sError, _myString.Get("ERR_InvalidMedia"));
				errorRemedy = _myString.Get("ERR_FIX_InstallCorrectStock");
			}

            if (_statusDL500.MediaType == 255)
			{
                AddErrorString(ref sError, _myString.Get("ERR_NoMedia"));
				errorRemedy = _myString.Get("ERR_FIX_InstallCorrectStock");
			}

            if (_statusDL500.CoverFlag == 79)
			{
                AddErrorString(ref sError, _myString.Get("ERR_CoverOpen"));
			}

            // Only missing and clogged add text, matching IsVacuumInError; getting clogged adds
            // nothing here.
            if (IsVacuumExpected())
            {
                if (IsVacuumMissing())
                {
                    AddErrorString(ref sError, _myString.Get("ERR_VacuumMissing"));
                    errorRemedy = _myString.Get("ERR_FIX_ConnectVacuum");
                }
                else if (IsVacuumClogged())
                {
                    AddErrorString(ref sError, _myString.Get("ERR_VacuumClogged"));
                    errorRemedy = _myString.Get("ERR_FIX_VacuumFilters");
                }
            }

			return sError;
		}

        /// <summary>
        /// Puts ", " between items but not before the first. Example: "" plus A gives "A", then B
        /// gives "A, B".
        /// </summary>
        private void AddErrorString(ref string sError, string sErrorToAdd)
        {
            if (string.IsNullOrEmpty(sError))
            {
                sError = sError + sErrorToAdd;
            }
            else
            {
                sError = sError + ", " + sErrorToAdd;
            }
        }

        /// <summary>
        /// Sends a header record (ESC 'A', record type 1, headerSize 22) in which only the output
        /// mode carries a chosen value; the other fields get the fixed 0xFF or 0 values shown. The
        /// last serialised byte is overwritten with the checksum, so PrintHeader must serialise
        /// with that slot last. The send result is not passed back; the method always returns true.
        /// </summary>
        public bool SetOutputMode(OutputMode newMode)
        {
            PrintHeader myHeader = new PrintHeader();
            int modeCheckSum = 0;

            myHeader.commandByte1 = 0x1B;
            myHeader.commandByte2 = (byte)'A';
            myHeader.headerSize = 22;
            myHeader.recordType = 1;
            myHeader.outputMode = (byte)newMode;

            myHeader.mediaType = 0xFF;
            myHeader.sensorType = 0xFF;
            myHeader.maxLaserPower = 0xFF;

            myHeader.labelLength = 0x00;
            myHeader.labelWidth = 0x00;
            myHeader.horizontalOffset = 0;
            myHeader.bidiDotDelay = 0xFF;
            myHeader.bidiDotOffset =  0xFF;
            myHeader.vacuumOverride = 0;

            myHeader.filler = new byte[6];

            byte[] printBytes = Utility.StructureToByteArray(myHeader);
            // The checksum is the low byte of the sum of every byte but the last. Example: a sum
            // of 600 stores 600 mod 256 = 88.
            for (int i = 0; i < printBytes.Length - 1; ++i)
            {
                modeCheckSum += printBytes[i];
            }
            printBytes[printBytes.Length - 1] = (byte)modeCheckSum;

            Printer.SendBytesToPrinter(_printerName, printBytes);

            return true;
        }

        /// <summary>
        /// Fixed 8-byte command whose last byte is the low byte of the sum of the first seven: 27 +
        /// 4 + 21 = 52 = 0x34, as GetChecksum would compute. The save and calibrate commands below
        /// follow the same rule with 53 and 56. Returns the send result.
        /// </summary>
        public bool RestoreFactoryDefaults()
        {
            /* Restore FACTORY DEFAULTS Host Command            
                TX: ESC 4 21 0 0 0 0 CHECKSUM
             */

            byte[] myByteArray = { 0x1B, 0x04, 21, 0, 0, 0, 0, 0x34 };
            bool fSuccess = Printer.SendBytesToPrinter(_printerName, myByteArray);
            return fSuccess;
        }

        public bool SaveFactoryDefaults()
        {
            /* Save FACTORY DEFAULTS Host Command            
                TX: ESC 4 22 0 0 0 0 CHECKSUM
             */

            byte[] myByteArray = { 0x1B, 0x04, 22, 0, 0, 0, 0, 0x35 };
            bool fSuccess = Printer.SendBytesToPrinter(_printerName, myByteArray);
            return fSuccess;
        }

        /// <summary>
        /// Blocks the calling thread for 15 seconds after sending, whether or not the send
        /// succeeded, then returns the send result. On a UI thread the window stops responding for
        /// that time.
        /// </summary>
        public bool CalibrateTOF()
        {
            /* Calibrate TOF Host Command            
                TX: ESC 4 25 0 0 0 0 CHECKSUM
             */

            byte[] myByteArray = { 0x1B, 0x04, 25, 0, 0, 0, 0, 0x38 };
            bool fSuccess = Printer.SendBytesToPrinter(_printerName, myByteArray);
            Thread.Sleep(15000);
            return fSuccess;
        }

        /// <summary>
        /// Tests bit 4 of the control bits, the same bit GetControlByte sets for vacuum.
        /// </summary>
        public bool IsVacuumRequired(byte controlBits)
        {
            bool fVacuumRequired = ((controlBits & 4) > 0);
            return fVacuumRequired;
        }

        public bool Is2Pass(byte controlBits)
        {
            bool f2Pass = ((controlBits & 8) > 0);
            return f2Pass;
        }

        /// <summary>
        /// Adds rather than ORs, so sensorMode must be 0 to 3 or it spills into the flag bits.
        /// Example: mode 1 with vacuum and two pass gives 1 + 4 + 8 = 13. GetSensorMode,
        /// IsVacuumRequired and Is2Pass read 13 back as mode 1, true and true.
        /// </summary>
        public byte GetControlByte(int sensorMode, bool fVacuum, bool f2Pass)
        {
            byte controlByte = 0;
            controlByte += (byte)sensorMode;

            if (fVacuum) controlByte += 4;
            if (f2Pass) controlByte += 8;

            return controlByte;
        }

        /// <summary>
        /// A masked value of 3 is logged and replaced by Through, while GetSensorModeText shows the
        /// same value as Continuous.
        /// </summary>
        public SensorMode GetSensorMode(byte controlByte)
        {
            SensorMode sensorMode = (SensorMode)(controlByte & 0x03); // Mask off the lower 2 bits
            if ((int)sensorMode > 2)
            {
                _trace.LogError(string.Format("GetSensorMode: Sensor Mode ({0}) out of range.  Returning 0.", (int)sensorMode));
                sensorMode = SensorMode.Through;
            }
            return sensorMode;
        }

        public string GetSensorModeText(byte controlByte)
        {
            string sensorModeText;
            SensorMode sensorMode = (SensorMode)(controlByte & 0x03); // Mask off the lower 2 bits

            if (sensorMode == SensorMode.Through)
            {
                sensorModeText = _myString.Get("DL500_Through");
            }
            else if (sensorMode == SensorMode.Reflective)
            {
                sensorModeText = _myString.Get("DL500_Reflective");
            }
            else
            {
                sensorModeText = _myString.Get("DL500_Continuous");
            }

            return sensorModeText;
        }


        #endregion Public Methods

        #region Setting the offsets on the printer

        /// <summary>
        /// Writes system variable 0 as one signed byte; SetOffsetLeft below writes variable 1 the
        /// same way.
        /// </summary>
        internal void SetOffsetTOF(sbyte offsetTOF)
        {
            const byte SYSTEM_VARIABLE_OFFSET_TOF = 0;
            SetSystemVariable(offsetTOF, SYSTEM_VARIABLE_OFFSET_TOF);
        }

        internal void SetOffsetLeft(sbyte offsetLeft)
        {
            const byte SYSTEM_VARIABLE_OFFSET_LEFT = 1;
            SetSystemVariable(offsetLeft, SYSTEM_VARIABLE_OFFSET_LEFT);
        }

        /// <summary>
        /// Layout: ESC, 0x04, 0, variable number, length 1, value, 0, checksum. The signed value
        /// keeps its bit pattern, so -2 is sent as 0xFE. For variable 1 the checksum is 27 + 4 + 1
        /// + 1 + 254 = 287, sent as 31.
        /// </summary>
        private void SetSystemVariable(sbyte value, byte offset)
        {
            const byte SetSystemVariableCommandByte2 = 0x04;

            byte[] messageBytes = new byte[]
                {
                    (byte)'\x1B',
                    SetSystemVariableCommandByte2,
                    (byte)'\x00',
                    offset,
                    (byte) '\x01',
                    (byte) value,
                    (byte) '\x00',
                    (byte) '\x00'
                };

            messageBytes[7] = GetChecksum(messageBytes, 7);
            Printer.SendBytesToPrinter(_printerName, messageBytes);
        }

        /// <summary>
        /// Same layout, but with length 2 and the value sent high byte first: 300 goes out as 0x01,
        /// 0x2C.
        /// </summary>
        private void SetSystemVariable(UInt16 value, byte offset)
        {
            byte[] messageBytes = new byte[8];
            const byte SetSystemVariableCommandByte2 = 0x04;

            messageBytes[0] = (byte)'\x1B';
            messageBytes[1] = SetSystemVariableCommandByte2;
            messageBytes[2] = (byte) '\x00';
            messageBytes[3] = offset;
            messageBytes[4] = (byte)'\x02';
            messageBytes[5] = (byte)(value >> 8);
            messageBytes[6] = (byte)value;
            messageBytes[7] = GetChecksum(messageBytes, 7);
            Printer.SendBytesToPrinter(_printerName, messageBytes);
        }

        /// <summary>
        /// Sums the first numBytes entries and keeps the low byte. Callers pass 7 so the sum covers
        /// everything before the checksum slot.
        /// </summary>
        private byte GetChecksum(byte[] array, int numBytes)
        {
            int checksum = 0;
            for (int i = 0; i < numBytes; i++)
            {
                checksum += array[i];
            }
            return (byte)checksum;
        }
        /// <summary>
        /// Inclusive range: both startByte and endByte are summed.
        /// </summary>
        private byte GetChecksum(byte[] array, int startByte, int endByte)
        {
            int checksum = 0;
            for (int i = startByte; i <= endByte; i++)
            {
                checksum += array[i];
            }
            return (byte)checksum;
        }

        #endregion Setting the offsets on the printer

        #region Set the present distance on the printer

        /// <summary>
        /// Writes system variable 2 as a 16-bit big-endian value.
        /// </summary>
        internal void SetPresentDistance(UInt16 presentDistance)
        {
            const byte SYSTEM_VARIABLE_OFFSET_PRESENT_DISTANCE = 2;
            SetSystemVariable(presentDistance, SYSTEM_VARIABLE_OFFSET_PRESENT_DISTANCE);
        }

        #endregion Set the present distance on the Printer

        // Set the Present Delay on the printer
        internal void SetPresentDelay(byte presentDelay)
        {
            // Writes system variable 6. The byte passes through sbyte but, in the default
            // unchecked context, keeps its bits: 200 becomes -56 and is still sent as 200.
            const byte SYSTEM_VARIABLE_OFFSET_PRESENT_DELAY = 6;
            SetSystemVariable((sbyte)presentDelay, SYSTEM_VARIABLE_OFFSET_PRESENT_DELAY);
        }


        // Clear Media Override
        public bool ClearMediaOverride()
        {
            // Works on the record for the media type in the last status read, so the status should
            // be current. Types 0 and 255 are refused.
            bool fSuccess = false;
            byte mediaType = _statusDL500.MediaType;
            _trace.LogMsg("Clearing Media Override for MediaType " + mediaType.ToString(CultureInfo.InvariantCulture));

            if (mediaType > 0 && mediaType < 255)
            {
                // Reads the whole page first, so the other media records are written back
                // unchanged. Only this record's four fields become 255; the check bytes stay as
                // they were read.
                FlashPage0Media myMediaOverride;
                if (GetFlashPage0(out myMediaOverride))
                {
                    // The record index is MediaType - 1, so type 1 uses the first record.
                    myMediaOverride.MediaRecords[mediaType - 1].Speed = 255;
                    myMediaOverride.MediaRecords[mediaType - 1].Power = 255;
                    myMediaOverride.MediaRecords[mediaType - 1].OnTime = 255;
                    myMediaOverride.MediaRecords[mediaType - 1].ControlBits = 255;
                    fSuccess = WriteFlashPage0(myMediaOverride);
                }
            }
            else
            {
                _trace.LogError("Cannot Clear Media Override for invalid MediaType " + mediaType.ToString(CultureInfo.InvariantCulture));
            }

            return fSuccess;
        }

        // Set Media Override
        public bool SetMediaOverride(MediaFlashRecord myOverride)
        {
            // Same read-modify-write as ClearMediaOverride, but it copies the four values from
            // myOverride and also sets the three check bytes to fixed values before writing.
            bool fSuccess = false;
            byte mediaType = _statusDL500.MediaType;
            _trace.LogMsg("Setting Media Override for MediaType " + mediaType.ToString(CultureInfo.InvariantCulture));

            if (mediaType > 0 && mediaType < 255)
            {
                FlashPage0Media myMediaOverride;
                if (GetFlashPage0(out myMediaOverride))
                {
                    myMediaOverride.MediaRecords[mediaType - 1].Speed = myOverride.Speed;
                    myMediaOverride.MediaRecords[mediaType - 1].Power = myOverride.Power;
                    myMediaOverride.MediaRecords[mediaType - 1].OnTime = myOverride.OnTime;
                    myMediaOverride.MediaRecords[mediaType - 1].ControlBits = myOverride.ControlBits;
                    myMediaOverride.CheckByte1 = 170;
                    myMediaOverride.CheckByte2 = 90;
                    myMediaOverride.CheckByte3 = 165;
                    fSuccess = WriteFlashPage0(myMediaOverride);
                }
            }
            else
            {
                _trace.LogError("Cannot Set Media Override for invalid MediaType " + mediaType.ToString(CultureInfo.InvariantCulture));
            }

            return fSuccess;
        }


        /// <summary>
        /// Frames page 0 as a header (ESC 0x04 0x11 with its own checksum), a 5-byte preamble, the
        /// 256-byte page with its last byte replaced by the checksum of its first 255, an outer
        /// checksum and the end byte 4. Any exception, such as a page that serialises to more than
        /// 256 bytes, is logged and gives false.
        /// </summary>
        private bool WriteFlashPage0(FlashPage0Media flashPage0)
        {
            bool fSuccess;

            // Header
            byte[] /*T_HOSTMSG,pData*/ writeMsg = new byte[] { (byte)'\x1B', (byte)'\x04', (byte)'\x11', (byte)'\x00', (byte)'\x00', (byte)'\x00', (byte)'\x00', (byte)'\x00' };
            writeMsg[7] = GetChecksum(writeMsg, 7);

            // Data Preamble
            byte[] /*T_HOSTMSG,pData*/ pData = new byte[] { (byte)'\x01', (byte)'\x01', (byte)'\x05', (byte)'\x43', (byte)'\x00' };
            byte[] /*T_HOSTMSG,pData*/ txMsg;

            try
            {
                // The command is a 271 byte array...the 8 byte command header,
                // the 5 byte data preamble, the 256 byte media structure, a checksum and an end byte
                // ESC 4 17 0 0 0 0 CHK 1 1 5 C 0 ..... Speed Power Ontime Ctrlbits...... CHK 4

                txMsg = new byte[271];

                // Set Command Data for array
                byte[] /*TYPE_I8*/ FlashPageArray = Utility.StructureToByteArray(flashPage0);
                FlashPageArray[255] = GetChecksum(FlashPageArray, 255);

                // Load up the array
                Buffer.BlockCopy(writeMsg, 0, txMsg, 0, writeMsg.Length);
                // The preamble lands at indexes 8 to 12 and the page at 13 to 268.
                Buffer.BlockCopy(pData, 0, txMsg, writeMsg.Length, pData.Length);
                Buffer.BlockCopy(FlashPageArray, 0, txMsg, writeMsg.Length + pData.Length, FlashPageArray.Length);

                // Add the CheckSum and End of File
                txMsg[269] = GetChecksum(txMsg, 9, 268);
                // The checksum at index 269 sums indexes 9 through 268, from the second preamble
                // byte to the end of the page, leaving out the header and the first preamble byte.
                txMsg[270] = 4;

                fSuccess = Printer.SendBytesToPrinter(_printerName, txMsg);
            }
            catch (Exception exc)
            {
                _trace.LogException(exc, true);
                fSuccess = false;
            }

            return fSuccess;
        }

        /// <summary>
        /// Accepts types 1 to 63 only (0x40 is excluded) and returns that type's record from flash
        /// page 0. On any failure myRecord is a new empty record and the result is false.
        /// </summary>
        public bool GetMediaOverrideFromFlash(byte mediaType,
                                              out MediaFlashRecord myRecord)
        {
            bool fSuccess = false;
            myRecord = new MediaFlashRecord();

            if (mediaType > 0 && mediaType < 0x40)
            {
                try
                {

                    FlashPage0Media myMediaOverride;
                    if (GetFlashPage0(out myMediaOverride))
                    {
                        // Uses the same mediaType - 1 index as the two setters.
                        myRecord = myMediaOverride.MediaRecords[mediaType - 1];
                        fSuccess = true;
                    }
                }

                catch (Exception exc)
                {
                    _trace.LogError("Failed to get MediaRecord for MediaType " + mediaType.ToString(CultureInfo.InvariantCulture));
                    _trace.LogException(exc, false);
                }
            }
            else
            {
                _trace.LogError("Cannot get Media Override for invalid MediaType " + mediaType.ToString(CultureInfo.InvariantCulture));
            }

            return fSuccess;
        }


        /// <summary>
        /// Requests page 0, reads up to 270 bytes and takes the 256-byte page from offset 12 of the
        /// reply. The page is parsed even when the read reports failure, but the return value is
        /// then false, and callers use the page only when it is true. If the request cannot be
        /// sent, nothing is read and a new empty page comes back.
        /// </summary>
        private bool GetFlashPage0(out FlashPage0Media myMediaOverride)
        {
            bool fSuccess = false;
            int bytesRead = 0;
            byte[] txMsg;
            byte[] FlashArray;
            myMediaOverride = new FlashPage0Media();

            if (RequestFlashPage(0))
            {
                txMsg = new byte[270];
                FlashArray = new byte[256];

                try
                {
                    fSuccess = Printer.ReadBytesFromPrinter(_printerName, txMsg, 270, ref bytesRead, "TORLAFEN");
                    Buffer.BlockCopy(txMsg,
                             12,
                             FlashArray,
                             0,
                             256);
                    myMediaOverride = Utility.BytesToStruct<FlashPage0Media>(FlashArray);
                }
                catch (Exception exc)
                {
                    _trace.LogException(exc, true);
                    fSuccess = false;
                }
            }
            return fSuccess;
        }

        /// <summary>
        /// The page number goes in byte 3, and the checksum covers bytes 0 to 6. For page 0 that is
        /// 27 + 4 + 18 = 49.
        /// </summary>
        private bool RequestFlashPage(byte pageNumber)
        {
            byte[] /*T_HOSTMSG*/ requestFlashPage = { (byte)'\x1B', (byte)'\x04', (byte)'\x12', 0, 0, 0, 0, 0 };
            requestFlashPage[3] = pageNumber;
            requestFlashPage[7] = GetChecksum(requestFlashPage, 7);
            bool fSuccess = Printer.SendBytesToPrinter(_printerName, requestFlashPage);
            return fSuccess;
        }

        /// <summary>
        /// BusyFlag 66 means busy, the same code both reports print as busy.
        /// </summary>
        internal bool IsBusy()
        {
            bool fBusy = (_statusDL500.BusyFlag == 66);
            return fBusy;
        }

        /// <summary>
        /// Both 80 and 128 count as paused, as in the reports.
        /// </summary>
        internal bool IsPaused()
        {
            bool fPaused = (_statusDL500.BusyFlag == 80 || _statusDL500.BusyFlag == 128);
            return fPaused;
        }
    }
}
