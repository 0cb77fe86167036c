/*
 * Runs both sides of an XMODEM file transfer as one polled state machine. A download receives
 * blocks from the serial peer, checks them and writes them to a file; an upload reads a file and
 * sends it as 1K blocks (128-byte blocks when use_1k is false). start_download or start_upload
 * opens the file and sets the starting state. The caller then calls xmodem_state_machine over and
 * over, passing each received byte with new_char true, or new_char false when no byte is waiting,
 * until it returns true. Bytes go out through the Putchar callback and status text through Print.
 * Timeouts are polled: each call compares a deadline with the clock and sets a flag that the next
 * call acts on.
 */
using System;
using System.Windows.Forms;
using System.IO;
//***********************************xmodem.c****************************************************
// This module supports XMODEM, XMODEM-CRC and XMODEM-1K transfers.

namespace RC600A
{
    /// <summary>
    /// One instance holds the state for one transfer at a time. Downloads and uploads share the
    /// buffer, pointers, block numbers, checksum, CRC and the file field, so starting a new
    /// transfer reuses and overwrites all of them.
    /// </summary>
    public class xmodem
    {
        /// <summary>
        /// Download path: INIT, INIT_2 (or INIT_3), WAIT_FOR_SOH, GET_BLOCKNUM, GET_BLOCKNUM_2,
        /// GET_DATA, then GET_CHECKSUM or GET_CRC1/GET_CRC2, then PARSE_DATA and back to
        /// WAIT_FOR_SOH, ending through GOT_FILE and END. Upload path: UPLOAD_INIT, UPLOAD_INIT_2,
        /// then SEND_BLOCK and GET_ACK in turn, then SEND_EOT and GET_LAST_ACK. ERASE_FLASH,
        /// BURN_FLASH and SHORT_UPLOAD_INIT have no case in the switch, so they fall to the default
        /// case, which ends the transfer.
        /// </summary>
        public enum xmodem_states_type
        {
            XMODEM_IDLE_STATE,
            XMODEM_INIT_STATE,
            XMODEM_INIT_2_STATE,
            XMODEM_INIT_3_STATE,
            XMODEM_WAIT_FOR_SOH_STATE,
            XMODEM_GET_BLOCKNUM_STATE,
            XMODEM_GET_BLOCKNUM_2_STATE,
            XMODEM_GET_DATA_STATE,
            XMODEM_GET_CHECKSUM_STATE,
            XMODEM_GET_CRC1_STATE,
            XMODEM_GET_CRC2_STATE,
            XMODEM_PARSE_DATA_STATE,
            XMODEM_ABORT_STATE,
            XMODEM_ABORT_WAIT_STATE,
            XMODEM_GOT_FILE_STATE,
            XMODEM_ERASE_FLASH_STATE,
            XMODEM_BURN_FLASH_STATE,
            XMODEM_END_STATE,
            XMODEM_UPLOAD_INIT_STATE,
            XMODEM_SHORT_UPLOAD_INIT_STATE,
            XMODEM_UPLOAD_INIT_2_STATE,
            XMODEM_SEND_BLOCK_STATE,
            XMODEM_GET_ACK_STATE,
            XMODEM_SEND_EOT_STATE,
            XMODEM_GET_LAST_ACK_STATE
        };


        /// <summary>
        /// The state machine only ever assigns XMODEM_NO_ERROR. Any other value reaches
        /// xmodem_error only through the public Xmodem_Error setter.
        /// </summary>
        public const int XMODEM_NO_ERROR = 0;
        public const int XMODEM_BUFFER_OVERFLOW_ERROR = 3;
        public const int XMODEM_UNKNOWN_ERROR = 9;
        /// <summary>
        /// This limit serves two counters: xmodem_retry in downloads and retry_count for upload
        /// NAKs. Reaching 9 on either leads to ABORT_STATE.
        /// </summary>
        public const int XMODEM_MAX_RETRIES = 9;
        /// <summary>
        /// The download ring buffer wraps at this size. 1280 holds a full 1024-byte block, and it
        /// also holds a whole upload packet of up to 1029 bytes built from index 0.
        /// </summary>
        public const int XMODEM_DATA_BUFFER_SIZE = 1280;
        /// <summary>
        /// Packet lengths: 132 is SOH + block number + inverse + 128 data bytes + 1 checksum byte;
        /// 133 swaps the checksum for two CRC bytes; 1029 is STX + 2 block bytes + 1024 data bytes
        /// + 2 CRC bytes.
        /// </summary>
        public const int XMODEM_PACKET_DATA_SIZE = 128;
        public const int XMODEM_1K_PACKET_DATA_SIZE = 1024;
        public const int XMODEM_PACKET_LENGTH = 132;
        public const int XMODEM_CRC_PACKET_LENGTH = 133;
        public const int XMODEM1K_PACKET_LENGTH = 1029;
        /// <summary>
        /// This value is never used to divide. 255 minus the block number gives the
        /// one's-complement byte sent after the block number: block 1 gives 254, block 255 gives 0.
        /// </summary>
        public const int XMODEM_CHECKSUM_DIVISOR = 255;
        /// <summary>
        /// All timeout values are in seconds and are added to DateTime.Now to make a deadline.
        /// </summary>
        public const int XMODEM_TIMEOUT_TICKS = 4;
        public const int FOUR_SEC_TIMEOUT_TICKS = 4;
        public const int FIFTEEN_SEC_TIMEOUT_TICKS = 15;


        // xmodem control characters
        public const byte STX = 0x02;
        /// <summary>
        /// SOH opens a 128-byte block and STX a 1024-byte block. EOT ends the file and CAN cancels.
        /// The CONTROL_Z value, 26, is the pad byte for the last upload block, where it is written
        /// as the literal 26.
        /// </summary>
        public const byte SOH = 0x01;
        public const byte EOT = 0x04;
        public const byte ACK = 0x06;
        public const byte NAK = 0x15;
        public const byte CAN = 0x18;
        public const byte CONTROL_Z = 0x1A;

        /// <summary>
        /// This holds the case the next call to xmodem_state_machine will run.
        /// </summary>
        private xmodem_states_type xmodem_state;
        private int xmodem_error;

        // local variables
        private bool use_crc;
        /// <summary>
        /// Counts download failures on the current block and is cleared after each accepted block.
        /// Values 1 to 3 re-prompt with 'C', 4 to 8 with NAK (checksum mode), and 9 aborts.
        /// </summary>
        private int xmodem_retry;
        /// <summary>
        /// Stored as a byte, so in the default unchecked context += 1 wraps 255 to 0. This matches
        /// the one-byte block field of the protocol.
        /// </summary>
        private byte xmodem_blocknum;
        private byte xmodem_inv_blocknum;

        /// <summary>
        /// In a download this counts data bytes written to the file. In an upload it counts packet
        /// bytes sent the first time, header and check bytes included, so a 1K CRC packet adds
        /// 1029.
        /// </summary>
        private int byte_file_size;
        /// <summary>
        /// write_errors counts file writes that threw. erase_errors is only cleared and tested in
        /// this class.
        /// </summary>
        private int erase_errors;
        private int write_errors;

        /// <summary>
        /// In a download these index the ring buffer: in_ptr is where the next received byte goes,
        /// and out_ptr is the next byte to write to the file. In an upload, in_ptr becomes the
        /// length of the packet built from index 0.
        /// </summary>
        private int xmodem_in_ptr;
        private int xmodem_out_ptr;
        /// <summary>
        /// This is the deadline for the current wait. Any call made at or after it sets
        /// xmodem_timer_expired at its end, and each state that starts a new wait clears the flag
        /// and moves the deadline.
        /// </summary>
        private DateTime xmodem_end_ticks = new DateTime();
        private bool xmodem_timer_expired;
        /// <summary>
        /// Counts data bytes of the current block. It is compared with 128 or 1024 depending on
        /// start_char.
        /// </summary>
        private int xmodem_data_count;
        /// <summary>
        /// These are the running check values for the current block. The checksum is a byte sum
        /// that wraps modulo 256, and the CRC is CRC-16; use_crc picks which one is compared.
        /// </summary>
        private byte xmodem_checksum;
        private ushort xmodem_crc;
        /// <summary>
        /// Set from the SOH or STX header byte. It decides whether a block carries 128 or 1024 data
        /// bytes.
        /// </summary>
        private byte start_char;
        /// <summary>
        /// This is the CRC sent by the peer, assembled from its high byte first.
        /// </summary>
        private ushort rx_xmodem_crc;

        // PC variables
        FileStream file;
        /// <summary>
        /// Counts file bytes read during an upload. It is compared with xmodem_file_length to
        /// decide when padding starts and when EOT follows.
        /// </summary>
        int xmodem_tx_count;
        /// <summary>
        /// Set as soon as any pad byte is added, so the ACK of that padded block leads to EOT.
        /// </summary>
        bool last_buffer_sent;
        long xmodem_file_length;
        /// <summary>
        /// Counts packets sent the first time. Resends after a NAK are not counted here.
        /// </summary>
        int packet_count;
        /// <summary>
        /// Counts NAKs over the whole upload. It is reset only in UPLOAD_INIT and not after each
        /// ACK, so the nine-NAK limit covers the entire transfer.
        /// </summary>
        int retry_count;
        /// <summary>
        /// Counts download blocks accepted and acknowledged.
        /// </summary>
        int block_count;
        /// <summary>
        /// Set in UPLOAD_INIT to 1024 or 128 from use_1k. It is the number of data slots SEND_BLOCK
        /// fills.
        /// </summary>
        int xmodem_send_packet_size;

        /// <summary>
        /// start_ticks is taken when a transfer starts. The elapsed span stop_ticks is printed on
        /// the call that returns done.
        /// </summary>
        DateTime start_ticks = new DateTime();
        TimeSpan stop_ticks = new TimeSpan(0);
        /// <summary>
        /// In a download this is the ring buffer for received data. In an upload it keeps the last
        /// packet built so it can be resent unchanged after a NAK.
        /// </summary>
        private byte[] xmodem_data = new byte[XMODEM_DATA_BUFFER_SIZE];
        /// <summary>
        /// Starts true, so uploads send STX headers with 1024 data bytes. When false, they send SOH
        /// headers with 128 data bytes.
        /// </summary>
        private bool use_1k = true;

        /// <summary>
        /// Host callbacks: Print shows status text, and Putchar sends raw bytes to the serial peer.
        /// </summary>
        private StringDelegate Print;
        private ByteArrayDelegate Putchar;

        #region Accessors
        /// <summary>
        /// Setting this directly changes the case run by the next call, but it does not open a file
        /// or reset counters. start_download and start_upload open the file before setting their
        /// start state.
        /// </summary>
        public xmodem_states_type Xmodem_State
        {
            get
            {
                return xmodem_state;
            }
            set
            {
                xmodem_state = value;
            }
        }

        public int Xmodem_Error
        {
            get
            {
                return xmodem_error;
            }
            set
            {
                xmodem_error = value;
            }
        }

        /// <summary>
        /// Failures on the current download block, which drop back to 0 once a block is accepted.
        /// </summary>
        public int Download_Retry
        {
            get
            {
                return xmodem_retry;
            }
        }

        /// <summary>
        /// NAKs received over the whole upload.
        /// </summary>
        public int Upload_Retries
        {
            get
            {
                return retry_count;
            }
        }

        /// <summary>
        /// What this counts depends on direction; see byte_file_size.
        /// </summary>
        public int Bytes_Transfered
        {
            get
            {
                return byte_file_size;
            }
        }

        /// <summary>
        /// The upload file's length, read once in UPLOAD_INIT.
        /// </summary>
        public long Upload_File_Size
        {
            get
            {
                return xmodem_file_length;
            }
        }

        public int Upload_Packet_Count
        {
            get
            {
                return packet_count;
            }
        }

        public int Download_Block_Count
        {
            get
            {
                return block_count;
            }
        }
        #endregion


        #region printf()
        // provides access to /wrapper for console output.c Print()
        private void printf(String s, params object[] args)                 // traditional C style method
        {
            // The format string and arguments go through String.Format and the text is passed to
            // Print. Nothing is shown when no Print callback is set.
            if (Print != null)
                Print(String.Format(s, args));
        }
        #endregion
        #region putchar
        // provides access to putchar() callback function to send to demod IDE
        private void putchar(char c)
        {
            // The char is cast to byte, so only its low 8 bits are sent, as a one-byte array. The
            // byte[] overload below passes its array through as is.
            if (Putchar != null)
                Putchar(new byte[] { (byte)c });
        }
        private void putchar(byte[] c)
        {
            if (Putchar != null)
                Putchar(c);
        }

        #endregion

        #region constructor
        // instantiate class and supply pointer to main IDE callback functions
        public xmodem(StringDelegate print, ByteArrayDelegate putchar)
        {
            // assign the wrapper functions to methods in top-level form
            Print = new StringDelegate(print);
            Putchar = new ByteArrayDelegate(putchar);
        }
        #endregion

        /// <summary>
        /// Performs one step of the transfer and must be called repeatedly. new_char says whether c
        /// holds a received byte. Most states do one action per call, so a state that only sends
        /// (INIT_2, INIT_3, ABORT, SEND_BLOCK, SEND_EOT) never looks at c, and a byte passed then
        /// is lost. Returns true only on the call that ends a transfer (completion, cancel, timeout
        /// or abort), after also printing the elapsed time.
        /// </summary>
        public bool xmodem_state_machine(bool new_char, byte c)
        {
            bool done = false;
            int n;
            int bit;

            done = false;

            switch (xmodem_state)
            {
                // Only the error code is cleared here. The deadline check after the switch still
                // runs on every call.
                case xmodem_states_type.XMODEM_IDLE_STATE:
                    xmodem_error = XMODEM_NO_ERROR;
                    break;

                // Resets all download counters and starts in CRC mode. The first 'C' is sent on
                // the next call, from INIT_2, so INIT itself sends nothing.
                case xmodem_states_type.XMODEM_INIT_STATE:
                    use_crc = true;
                    printf("\r\n->Starting xmodem (or xmodem1K) transmit protocol TO demod now\r\n->");
                    start_ticks = DateTime.Now;
                    xmodem_error = XMODEM_NO_ERROR;
                    xmodem_state = xmodem_states_type.XMODEM_INIT_2_STATE;
                    xmodem_in_ptr = 0;
                    xmodem_out_ptr = 0;
                    xmodem_retry = 0;
                    xmodem_blocknum = 1;
                    // 255 - 1 = 254, the inverse of the first block number.
                    xmodem_inv_blocknum = (byte)(XMODEM_CHECKSUM_DIVISOR - xmodem_blocknum);
                    byte_file_size = 0;
                    erase_errors = 0;
                    write_errors = 0;
                    block_count = 0;
                    break;

                case xmodem_states_type.XMODEM_INIT_2_STATE:
                    // 'C' asks the sender for CRC-16 mode. A header byte is then awaited for 4
                    // seconds.
                    putchar('C');
                    xmodem_timer_expired = false;
                    xmodem_end_ticks = DateTime.Now.AddSeconds(FOUR_SEC_TIMEOUT_TICKS);
                    xmodem_state = xmodem_states_type.XMODEM_WAIT_FOR_SOH_STATE;
                    break;

                case xmodem_states_type.XMODEM_INIT_3_STATE:
                    // Reached after more than three failures. A NAK asks the sender for 1-byte
                    // checksum mode, and use_crc is cleared so later blocks are checked by sum.
                    use_crc = false;
                    putchar((char)NAK);
                    xmodem_timer_expired = false;
                    xmodem_end_ticks = DateTime.Now.AddSeconds(FOUR_SEC_TIMEOUT_TICKS);
                    xmodem_state = xmodem_states_type.XMODEM_WAIT_FOR_SOH_STATE;
                    break;

                // Waits for a block header. Any other byte is skipped without counting a retry,
                // and the deadline is not renewed, so stray bytes cannot stretch the wait past 4
                // seconds.
                case xmodem_states_type.XMODEM_WAIT_FOR_SOH_STATE:
                    if (new_char == true)
                    {
                        if ((c == SOH) || (c == STX))
                        {
                            // Keeps the header byte so GET_DATA knows whether 128 or 1024 data
                            // bytes follow.
                            start_char = (byte)c;
                            xmodem_state = xmodem_states_type.XMODEM_GET_BLOCKNUM_STATE;
                            xmodem_timer_expired = false;
                            xmodem_end_ticks = DateTime.Now.AddSeconds(FOUR_SEC_TIMEOUT_TICKS);
                        }
                        else if (c == CAN)
                        {
                            // A CAN from the sender ends the download on this call. The file is
                            // closed with bytes already written left in it, and no block summary
                            // is printed.
                            xmodem_state = xmodem_states_type.XMODEM_IDLE_STATE;
                            done = true;
                            if (file != null)
                                file.Close();
                            printf("\r\n->download cancelled by sender\r\n->");
                        }
                        else if (c == EOT)
                        {
                            // EOT means the sender has finished. It is acknowledged at once, and
                            // the file is closed in GOT_FILE on the next call.
                            byte[] l = new byte[1];
                            l[0] = xmodem.ACK;
                            putchar(l);
                            xmodem_state = xmodem_states_type.XMODEM_GOT_FILE_STATE;
                        }
                        else
                            xmodem_state = xmodem_states_type.XMODEM_WAIT_FOR_SOH_STATE;
                    }
                    else
                    {
                        if (xmodem_timer_expired == true)
                        {
                            // Timeout ladder: retries 1 to 3 go back to INIT_2 and resend 'C', 4
                            // to 8 go to INIT_3 and send NAK, and the 9th aborts. For example,
                            // xmodem_retry going from 3 to 4 picks INIT_3.
                            xmodem_retry += 1;
                            if (xmodem_retry >= XMODEM_MAX_RETRIES)
                            {
                                xmodem_state = xmodem_states_type.XMODEM_ABORT_STATE;
                                printf("\r\n->timeout, max retries exceeded\r\n->");
                            }
                            else if (xmodem_retry > 3)
                                xmodem_state = xmodem_states_type.XMODEM_INIT_3_STATE;
                            else
                            {
                                xmodem_state = xmodem_states_type.XMODEM_INIT_2_STATE;
                            }
                        } // end if xmodem_timer_expired
                    } // end no character received
                    break;

                case xmodem_states_type.XMODEM_GET_BLOCKNUM_STATE:
                    if (new_char == true)
                    {
                        // Only the expected block number is accepted. Any other value, including a
                        // resend of the previous block, goes back to the prompt state and counts a
                        // retry.
                        if (c == xmodem_blocknum)
                        {
                            xmodem_state = xmodem_states_type.XMODEM_GET_BLOCKNUM_2_STATE;
                            xmodem_timer_expired = false;
                            xmodem_end_ticks = DateTime.Now.AddSeconds(FOUR_SEC_TIMEOUT_TICKS);
                        }
                        else
                        {
                            // The re-prompt follows the current mode: 'C' while in CRC mode, or
                            // NAK once checksum mode was chosen. Reaching the retry limit then
                            // overrides this with ABORT.
                            if (use_crc == true)
                                xmodem_state = xmodem_states_type.XMODEM_INIT_2_STATE;
                            else
                                xmodem_state = xmodem_states_type.XMODEM_INIT_3_STATE;
                            xmodem_retry += 1;
                            if (xmodem_retry >= XMODEM_MAX_RETRIES)
                            {
                                xmodem_state = xmodem_states_type.XMODEM_ABORT_STATE;
                                printf("\r\n->download aborted (blocknum wrong)\r\n->");
                            }
                        }
                    }
                    else
                    {
                        // Same timeout ladder as in WAIT_FOR_SOH.
                        if (xmodem_timer_expired == true)
                        {
                            xmodem_retry += 1;
                            if (xmodem_retry >= XMODEM_MAX_RETRIES)
                            {
                                xmodem_state = xmodem_states_type.XMODEM_ABORT_STATE;
                                printf("\r\n->timeout, max retries exceeded\r\n->");
                            }
                            else if (xmodem_retry > 3)
                            {
                                xmodem_state = xmodem_states_type.XMODEM_INIT_3_STATE;
                            }
                            else
                                xmodem_state = xmodem_states_type.XMODEM_INIT_2_STATE;
                        } // end if xmodem_timer_expired
                    } // end no character received
                    break;

                case xmodem_states_type.XMODEM_GET_BLOCKNUM_2_STATE:
                    if (new_char == true)
                    {
                        // The second header byte must equal 255 minus the expected block number,
                        // e.g. 253 for block 2.
                        if (c == xmodem_inv_blocknum)
                        {
                            xmodem_state = xmodem_states_type.XMODEM_GET_DATA_STATE;
                            // Starting this block at out_ptr throws away bytes kept from a
                            // rejected attempt. Only bytes from out_ptr up to in_ptr are later
                            // written to the file.
                            xmodem_in_ptr = xmodem_out_ptr;
                            xmodem_data_count = 0;
                            xmodem_checksum = 0;
                            xmodem_crc = 0;
                            xmodem_timer_expired = false;
                            xmodem_end_ticks = DateTime.Now.AddSeconds(FOUR_SEC_TIMEOUT_TICKS);
                        }
                        else
                        {
                            if (use_crc == true)
                                xmodem_state = xmodem_states_type.XMODEM_INIT_2_STATE;
                            else
                                xmodem_state = xmodem_states_type.XMODEM_INIT_3_STATE;
                            xmodem_retry += 1;
                            if (xmodem_retry >= XMODEM_MAX_RETRIES)
                            {
                                xmodem_state = xmodem_states_type.XMODEM_ABORT_STATE;
                                printf("\r\n->download aborted (inv blocknum wrong)\r\n->");
                            }
                        }
                    }
                    else
                    {
                        if (xmodem_timer_expired == true)
                        {
                            // This timeout ladder aborts at the limit without printing a reason.
                            xmodem_retry += 1;
                            if (xmodem_retry >= XMODEM_MAX_RETRIES)
                            {
                                xmodem_state = xmodem_states_type.XMODEM_ABORT_STATE;
                            }
                            else if (xmodem_retry > 3)
                            {
                                xmodem_state = xmodem_states_type.XMODEM_INIT_3_STATE;
                            }
                            else
                                xmodem_state = xmodem_states_type.XMODEM_INIT_2_STATE;
                        } // end if xmodem_timer_expired
                    } // end no character received
                    break;

                case xmodem_states_type.XMODEM_GET_DATA_STATE:
                    if (new_char == true)
                    {
                        // Stores the byte and wraps in_ptr at 1280. For example, a 1024-byte block
                        // begun at index 1000 fills 1000 to 1279 and then 0 to 743.
                        xmodem_data[xmodem_in_ptr++] = c;
                        if (xmodem_in_ptr >= XMODEM_DATA_BUFFER_SIZE)
                            xmodem_in_ptr = 0;
                        if (use_crc == true)
                        {
                            // CRC-16 with polynomial 0x1021, start value 0, high bit first. The
                            // byte is XORed into the top 8 bits, then each of 8 left shifts
                            // applies the polynomial when the top bit was set.
                            xmodem_crc ^= (ushort)(c << 8);
                            for (n = 0; n < 8; n++)
                            {
                                if ((xmodem_crc & 0x8000) != 0)
                                    xmodem_crc = (ushort)((xmodem_crc << 1) ^ 0x1021);
                                else
                                    xmodem_crc <<= 1;
                            }
                        }
                        else
                        {
                            // Byte addition wraps, so this is the sum of the data bytes modulo
                            // 256.
                            xmodem_checksum += c;
                        }
                        xmodem_data_count += 1;
                        // The block is complete after 128 bytes for SOH or 1024 for STX, and the
                        // check stage matches the mode. The deadline is renewed after every byte,
                        // so the 4 seconds limit the gap between bytes, not the whole block.
                        if ((start_char == SOH && xmodem_data_count >= XMODEM_PACKET_DATA_SIZE) || (start_char == STX && xmodem_data_count >= XMODEM_1K_PACKET_DATA_SIZE))
                        {
                            if (use_crc == true)
                                xmodem_state = xmodem_states_type.XMODEM_GET_CRC1_STATE;
                            else
                                xmodem_state = xmodem_states_type.XMODEM_GET_CHECKSUM_STATE;
                        }
                        xmodem_timer_expired = false;
                        xmodem_end_ticks = DateTime.Now.AddSeconds(FOUR_SEC_TIMEOUT_TICKS);
                    }
                    else
                    {
                        if (xmodem_timer_expired == true)
                        {
                            xmodem_retry += 1;
                            if (xmodem_retry >= XMODEM_MAX_RETRIES)
                            {
                                xmodem_state = xmodem_states_type.XMODEM_ABORT_STATE;
                                printf("\r\n->timeout, max retries exceeded\r\n->");
                            }
                            else if (xmodem_retry > 3)
                                xmodem_state = xmodem_states_type.XMODEM_INIT_3_STATE;
                            else
                                xmodem_state = xmodem_states_type.XMODEM_INIT_2_STATE;
                        }
                    } // end no character received
                    break;

                case xmodem_states_type.XMODEM_GET_CHECKSUM_STATE:
                    if (new_char == true)
                    {
                        // The received byte must equal the wrapped sum. On a match, PARSE_DATA
                        // runs on the next call with no new deadline set.
                        if (c == xmodem_checksum)
                        {
                            xmodem_state = xmodem_states_type.XMODEM_PARSE_DATA_STATE;
                            xmodem_data_count = 0;
                        }
                        else
                        {
                            if (use_crc == true)
                                xmodem_state = xmodem_states_type.XMODEM_INIT_2_STATE;
                            else
                                xmodem_state = xmodem_states_type.XMODEM_INIT_3_STATE;
                            xmodem_retry += 1;
                            if (xmodem_retry >= XMODEM_MAX_RETRIES)
                            {
                                xmodem_state = xmodem_states_type.XMODEM_ABORT_STATE;
                                printf("\r\n->download aborted (checksum wrong)\r\n->");
                            }
                        }
                    }
                    else
                    {
                        if (xmodem_timer_expired == true)
                        {
                            xmodem_retry += 1;
                            if (xmodem_retry >= XMODEM_MAX_RETRIES)
                            {
                                xmodem_state = xmodem_states_type.XMODEM_ABORT_STATE;
                                printf("\r\n->timeout, max retries exceeded\r\n->");
                            }
                            else if (xmodem_retry > 3)
                                xmodem_state = xmodem_states_type.XMODEM_INIT_3_STATE;
                            else
                                xmodem_state = xmodem_states_type.XMODEM_INIT_2_STATE;
                        } // end if xmodem_timer_expired
                    } // end no character received
                    break;

                case xmodem_states_type.XMODEM_GET_CRC1_STATE:
                    if (new_char == true)
                    {
                        // The high byte of the CRC comes first and fills the upper 8 bits. The low
                        // byte is merged in GET_CRC2.
                        rx_xmodem_crc = (ushort)((c << 8) & 0xff00);
                        xmodem_state = xmodem_states_type.XMODEM_GET_CRC2_STATE;
                        xmodem_timer_expired = false;
                        xmodem_end_ticks = DateTime.Now.AddSeconds(FOUR_SEC_TIMEOUT_TICKS);
                    }
                    else
                    {
                        if (xmodem_timer_expired == true)
                        {
                            xmodem_retry += 1;
                            if (xmodem_retry >= XMODEM_MAX_RETRIES)
                            {
                                xmodem_state = xmodem_states_type.XMODEM_ABORT_STATE;
                                printf("\r\n->timeout, max retries exceeded\r\n->");
                            }

                            else if (xmodem_retry > 3)
                                xmodem_state = xmodem_states_type.XMODEM_INIT_3_STATE;
                            else
                                xmodem_state = xmodem_states_type.XMODEM_INIT_2_STATE;
                        } // end if xmodem_timer_expired
                    } // end no character received
                    break;

                case xmodem_states_type.XMODEM_GET_CRC2_STATE:
                    if (new_char == true)
                    {
                        rx_xmodem_crc |= (ushort)(c & 0xff);
                        // The CRC is compared only after both bytes have arrived. On a mismatch
                        // nothing is written, and the buffered block is discarded when the resend
                        // passes GET_BLOCKNUM_2.
                        if (xmodem_crc == rx_xmodem_crc)
                        {
                            xmodem_state = xmodem_states_type.XMODEM_PARSE_DATA_STATE;
                            xmodem_timer_expired = false;
                            xmodem_end_ticks = DateTime.Now.AddSeconds(FOUR_SEC_TIMEOUT_TICKS);
                        }
                        else
                        {
                            if (use_crc == true)
                                xmodem_state = xmodem_states_type.XMODEM_INIT_2_STATE;
                            else
                                xmodem_state = xmodem_states_type.XMODEM_INIT_3_STATE;
                            xmodem_retry += 1;
                            if (xmodem_retry >= XMODEM_MAX_RETRIES)
                            {
                                xmodem_state = xmodem_states_type.XMODEM_ABORT_STATE;
                                printf("\r\n->download aborted (crc error)\r\n->");
                            }
                        }
                    }
                    else
                    {
                        if (xmodem_timer_expired == true)
                        {
                            xmodem_retry += 1;
                            if (xmodem_retry >= XMODEM_MAX_RETRIES)
                            {
                                xmodem_state = xmodem_states_type.XMODEM_ABORT_STATE;
                                printf("\r\n->timeout, max retries exceeded\r\n->");
                            }
                            else if (xmodem_retry > 3)
                                xmodem_state = xmodem_states_type.XMODEM_INIT_3_STATE;
                            else
                                xmodem_state = xmodem_states_type.XMODEM_INIT_2_STATE;
                        } // end if xmodem_timer_expired
                    } // end no character received
                    break;

                case xmodem_states_type.XMODEM_PARSE_DATA_STATE:
                    // Writes each buffered byte of the accepted block to the file, advancing and
                    // wrapping out_ptr, until it meets in_ptr. A 128-byte block takes 128 writes.
                    while (xmodem_out_ptr != xmodem_in_ptr)
                    {
                        try
                        {
                            file.WriteByte(xmodem_data[xmodem_out_ptr++]);

                            byte_file_size += 1;
                        }
                        catch
                        {
                            // A write that throws counts a write error and marks abort. The loop
                            // still advances through the rest of the block, and ABORT_WAIT reports
                            // the write error.
                            write_errors++;
                            xmodem_state = xmodem_states_type.XMODEM_ABORT_STATE;
                        }
                        if (xmodem_out_ptr >= XMODEM_DATA_BUFFER_SIZE)
                            xmodem_out_ptr = 0;
                    }
                    xmodem_data_count = 0;
                    if (xmodem_state != xmodem_states_type.XMODEM_ABORT_STATE)
                    {
                        // The block is acknowledged only after it has been written. Then the next
                        // block number is set (255 wraps to 0, inverse 255), the retry count is
                        // cleared and a 4 seconds wait for the next header begins.
                        xmodem_blocknum += 1;
                        xmodem_inv_blocknum = (byte)(XMODEM_CHECKSUM_DIVISOR - xmodem_blocknum);
                        xmodem_retry = 0;
                        putchar((char)ACK);
                        block_count += 1;
                        xmodem_timer_expired = false;
                        xmodem_end_ticks = DateTime.Now.AddSeconds(FOUR_SEC_TIMEOUT_TICKS);
                        xmodem_state = xmodem_states_type.XMODEM_WAIT_FOR_SOH_STATE;
                    }
                    break;

                case xmodem_states_type.XMODEM_ABORT_STATE:
                    // Five CAN bytes tell the peer to stop. The machine then waits 4 seconds
                    // before going idle.
                    putchar((char)CAN);
                    putchar((char)CAN);
                    putchar((char)CAN);
                    putchar((char)CAN);
                    putchar((char)CAN);
                    xmodem_state = xmodem_states_type.XMODEM_ABORT_WAIT_STATE;
                    xmodem_timer_expired = false;
                    xmodem_end_ticks = DateTime.Now.AddSeconds(FOUR_SEC_TIMEOUT_TICKS);
                    break;

                case xmodem_states_type.XMODEM_ABORT_WAIT_STATE:
                    // Until the deadline passes, each call repeats the error-message check and
                    // file close below. The call that finds the timer expired returns done.
                    if (xmodem_timer_expired == true)
                    {
                        xmodem_state = xmodem_states_type.XMODEM_IDLE_STATE;
                        done = true;
                    }
                    if (write_errors != 0)
                        printf("\r\n->xmodem stopped due to flash write errors\r\n->");
                    else if (erase_errors != 0)
                        printf("\r\n->xmodem stopped due to flash erase errors\r\n->");
                    if (file != null)
                        file.Close();
                    break;

                case xmodem_states_type.XMODEM_GOT_FILE_STATE:
                    // EOT has already been acknowledged. This close assumes start_download opened
                    // file.
                    file.Close();
                    xmodem_state = xmodem_states_type.XMODEM_END_STATE;
                    break;

                case xmodem_states_type.XMODEM_END_STATE:
                    // Prints the accepted blocks and data bytes. Because done is returned, the
                    // elapsed time is printed after it.
                    printf("\r\n->Recvd blocks:  {0:d},  received bytes: {1:d}\r\n->", block_count, byte_file_size);
                    xmodem_state = xmodem_states_type.XMODEM_IDLE_STATE;
                    done = true;
                    break;

                case xmodem_states_type.XMODEM_UPLOAD_INIT_STATE:
                    if (use_1k == true)
                    {
                        printf("Starting xmodem1k upload now\r\n->");
                        // use_1k fixes the data size for every packet of this upload.
                        xmodem_send_packet_size = XMODEM_1K_PACKET_DATA_SIZE;
                    }
                    else
                    {
                        printf("Starting xmodem upload now\r\n->");
                        xmodem_send_packet_size = XMODEM_PACKET_DATA_SIZE;
                    }
                    start_ticks = DateTime.Now;
                    xmodem_error = XMODEM_NO_ERROR;
                    xmodem_state = xmodem_states_type.XMODEM_UPLOAD_INIT_2_STATE;
                    xmodem_tx_count = 0;
                    xmodem_blocknum = 1;
                    xmodem_inv_blocknum = (byte)(XMODEM_CHECKSUM_DIVISOR - xmodem_blocknum);
                    packet_count = 0;
                    retry_count = 0;
                    byte_file_size = 0;
                    xmodem_state = xmodem_states_type.XMODEM_UPLOAD_INIT_2_STATE;
                    // file.Length is read here, so start_upload must have opened the file. The
                    // receiver then has 15 seconds to send its first request.
                    xmodem_file_length = file.Length;
                    xmodem_timer_expired = false;
                    xmodem_end_ticks = DateTime.Now.AddSeconds(FIFTEEN_SEC_TIMEOUT_TICKS);
                    last_buffer_sent = false;
                    break;

                case xmodem_states_type.XMODEM_UPLOAD_INIT_2_STATE:
                    if (new_char == true)
                    {
                        // The receiver's first byte sets the check mode: 'C' for CRC-16, NAK for
                        // the 1-byte sum, and CAN cancels. Other bytes are ignored without
                        // renewing the deadline.
                        if (c == 'C')
                        {
                            use_crc = true;
                            xmodem_state = xmodem_states_type.XMODEM_SEND_BLOCK_STATE;
                        }
                        else if (c == 0x15) // NAK
                        {
                            use_crc = false;
                            xmodem_state = xmodem_states_type.XMODEM_SEND_BLOCK_STATE;
                        }
                        else if (c == 0x18) // CAN
                        {
                            xmodem_state = xmodem_states_type.XMODEM_IDLE_STATE;
                            done = true;
                            printf("\r\n-> Transfer cancelled by Ctrl-X\r\n->");
                        }
                    }
                    else
                    {
                        if (xmodem_timer_expired == true)
                        {
                            xmodem_state = xmodem_states_type.XMODEM_IDLE_STATE;
                            done = true;
                            printf("\r\n->Xmodem timeout\r\n->");
                        }
                    }
                    break;

                case xmodem_states_type.XMODEM_SEND_BLOCK_STATE:
                    // Builds the whole packet in xmodem_data from index 0: header, block number,
                    // inverse, data, then check bytes. The packet stays there so a NAK can resend
                    // it without rereading the file.
                    xmodem_in_ptr = 0;
                    xmodem_checksum = 0;
                    xmodem_crc = 0;
                    if (use_1k == true)
                        xmodem_data[xmodem_in_ptr++] = STX;
                    else
                        xmodem_data[xmodem_in_ptr++] = SOH;
                    xmodem_data[xmodem_in_ptr++] = xmodem_blocknum;
                    xmodem_data[xmodem_in_ptr++] = xmodem_inv_blocknum;
                    for (n = 0; n < xmodem_send_packet_size; n++)
                    {
                        // Once every file byte has been read, each remaining slot is padded with
                        // 26 and last_buffer_sent is set. For example, a 2500-byte file with
                        // 1024-byte packets gives a third packet of 452 file bytes and 572 pad
                        // bytes.
                        if (xmodem_tx_count >= xmodem_file_length)
                        {
                            c = (byte)26;
                            last_buffer_sent = true;
                        }
                        else
                        {
                            // Reads the next file byte and counts it in xmodem_tx_count.
                            c = (byte)file.ReadByte();
                            xmodem_tx_count += 1;
                        }
                        xmodem_data[xmodem_in_ptr++] = c;
                        if (use_crc == true)
                        {
                            // Same CRC-16 as the download path, computed over the data bytes only,
                            // pad bytes included.
                            xmodem_crc ^= (ushort)(c << 8);
                            for (bit = 0; bit < 8; bit++)
                            {
                                if ((xmodem_crc & 0x8000) != 0)
                                    xmodem_crc = (ushort)((xmodem_crc << 1) ^ 0x1021);
                                else
                                    xmodem_crc <<= 1;
                            }
                        }
                        else
                        {
                            xmodem_checksum += c;
                        }
                    }
                    if (use_crc == true)
                    {
                        // The CRC is appended high byte first. The packet is then copied into an
                        // array of exact length, 1029 for 1K or 133 for 128, and sent as one call.
                        xmodem_data[xmodem_in_ptr++] = (byte)((xmodem_crc >> 8) & 0xff);
                        xmodem_data[xmodem_in_ptr++] = (byte)(xmodem_crc & 0xff);
                        if (use_1k == true)
                        {
                            byte[] h = new byte[XMODEM1K_PACKET_LENGTH];
                            Array.Copy(xmodem_data, h, XMODEM1K_PACKET_LENGTH);
                            putchar(h);
                            byte_file_size += XMODEM1K_PACKET_LENGTH;
                        }
                        else
                        {
                            byte[] h = new byte[XMODEM_CRC_PACKET_LENGTH];
                            Array.Copy(xmodem_data, h, XMODEM_CRC_PACKET_LENGTH);
                            putchar(h);
                            byte_file_size += XMODEM_CRC_PACKET_LENGTH;
                        }
                    }
                    else
                    {
                        // In checksum mode the length comes from in_ptr: 3 + 1024 + 1 = 1028 with
                        // use_1k, or 132 otherwise.
                        xmodem_data[xmodem_in_ptr++] = xmodem_checksum;
                        byte[] h = new byte[xmodem_in_ptr];
                        Array.Copy(xmodem_data, h, xmodem_in_ptr);
                        putchar(h);
                        byte_file_size += xmodem_in_ptr;
                    }
                    // Only first sends reach here, so packet_count and byte_file_size exclude
                    // resends.
                    packet_count += 1;
                    xmodem_state = xmodem_states_type.XMODEM_GET_ACK_STATE;
                    xmodem_timer_expired = false;
                    // The ACK or NAK for this packet is awaited for 4 seconds.
                    xmodem_end_ticks = DateTime.Now.AddSeconds(XMODEM_TIMEOUT_TICKS);
                    break;

                case xmodem_states_type.XMODEM_GET_ACK_STATE:
                    if (new_char == true)
                    {
                        // A NAK resends the stored packet unchanged, with the same lengths as the
                        // first send. After 9 NAKs in the whole upload it aborts instead.
                        if (c == 0x15) // NAK
                        {
                            retry_count += 1;
                            if (retry_count >= XMODEM_MAX_RETRIES)
                            {
                                xmodem_state = xmodem_states_type.XMODEM_ABORT_STATE;
                                printf("\r\n->timeout, max retries exceeded\r\n->");
                                // break leaves the switch here, so the deadline below is not
                                // renewed before ABORT runs.
                                break;
                            }
                            else
                            {
                                if (use_crc == true)
                                {
                                    if (use_1k == true)
                                    {
                                        byte[] h = new byte[XMODEM1K_PACKET_LENGTH];
                                        Array.Copy(xmodem_data, h, XMODEM1K_PACKET_LENGTH);
                                        putchar(h);
                                    }
                                    else
                                    {
                                        byte[] h = new byte[XMODEM_CRC_PACKET_LENGTH];
                                        Array.Copy(xmodem_data, h, XMODEM_CRC_PACKET_LENGTH);
                                        putchar(h);
                                    }
                                }
                                else
                                {
                                    byte[] h = new byte[xmodem_in_ptr];
                                    Array.Copy(xmodem_data, h, xmodem_in_ptr);
                                    putchar(h);
                                }
                            }
                            xmodem_timer_expired = false;
                            xmodem_end_ticks = DateTime.Now.AddSeconds(FOUR_SEC_TIMEOUT_TICKS);
                        }
                        else if (c == 0x06) // ACK
                        {
                            // An ACK advances the block number. EOT follows once all file bytes
                            // are read or padding was sent. For example, a 2048-byte 1K upload
                            // sends EOT after the second ACK with no padded packet, while an empty
                            // file first sends one packet of pure padding.
                            xmodem_blocknum += 1;
                            xmodem_inv_blocknum = (byte)(XMODEM_CHECKSUM_DIVISOR - xmodem_blocknum);
                            if (xmodem_tx_count >= xmodem_file_length || last_buffer_sent == true)
                                xmodem_state = xmodem_states_type.XMODEM_SEND_EOT_STATE;
                            else
                                xmodem_state = xmodem_states_type.XMODEM_SEND_BLOCK_STATE;
                        }
                        else if (c == 0x18) // CAN
                        {
                            xmodem_state = xmodem_states_type.XMODEM_IDLE_STATE;
                            done = true;
                            printf("\r\n->Transfer cancelled by Ctrl-X\r\n->");
                        }
                    }
                    else
                    {
                        // On timeout only the deadline is renewed. Nothing is resent and no retry
                        // is counted, so this state waits until the receiver sends a byte.
                        if (xmodem_timer_expired == true)
                        {
                            xmodem_timer_expired = false;
                            xmodem_end_ticks = DateTime.Now.AddSeconds(FOUR_SEC_TIMEOUT_TICKS);
                        }
                    }
                    break;

                case xmodem_states_type.XMODEM_SEND_EOT_STATE:
                    // No new deadline is set, so the wait for the final ACK runs on the deadline
                    // left from the last packet.
                    putchar((char)EOT);
                    xmodem_state = xmodem_states_type.XMODEM_GET_LAST_ACK_STATE;
                    break;

                case xmodem_states_type.XMODEM_GET_LAST_ACK_STATE:
                    if (new_char == true)
                    {
                        if (c == 0x15) // NAK
                        {
                            // A NAK gets EOT sent again, with no count and no renewed deadline.
                            putchar((char)EOT);
                        }
                        else if (c == ACK)
                        {
                            // An ACK completes the upload. The summary shows bytes sent (framing
                            // included), first-send packets and total NAK retries.
                            xmodem_state = xmodem_states_type.XMODEM_IDLE_STATE;
                            done = true;
                            printf("\r\n->Transfer completed!\r\n->");
                            printf("Transmitted bytes: {0:d}   packets: {1:d}   retries: {2:d}\r\n->", byte_file_size, packet_count, retry_count);

                            file.Close();
                        }
                    }
                    else
                    {
                        if (xmodem_timer_expired == true)
                        {
                            xmodem_state = xmodem_states_type.XMODEM_IDLE_STATE;
                            done = true;
                            printf("\r\n->Xmodem timeout\r\n->");
                            if (file != null)
                                file.Close();
                        }
                    }
                    break;

                default:
                    // Any state without a case ends up here, including the flash and short-upload
                    // states, and the transfer ends with done.
                    xmodem_state = xmodem_states_type.XMODEM_IDLE_STATE;
                    done = true;
                    printf("\r\n->Bad Xmodem state\r\n->");
                    break;
            } // end switch state

            // check for timer expired here,  the timer resetting in idle causes this to be needed

            if (xmodem_end_ticks.CompareTo(DateTime.Now) <= 0)
                xmodem_timer_expired = true;



            // done is true only on the ending call. The span since start_ticks is shown as hours,
            // minutes and seconds, so whole days are not shown.
            if (done == true)
            {
                stop_ticks = DateTime.Now.Subtract(start_ticks);

                printf("Elapsed Time for transfer: {0:00}:{1:00}:{2:00}\r\n->", stop_ticks.Hours, stop_ticks.Minutes, stop_ticks.Seconds);
            }

            return done;
        }

        /// <summary>
        /// Opens the file read-only and sets UPLOAD_INIT, then returns true. On failure it prints
        /// the exception, leaves the state unchanged and returns false. The caller then drives
        /// xmodem_state_machine until it returns true.
        /// </summary>
        public bool start_upload(String filename)
        {
            bool ok = false;
            try
            {
                file = new FileStream(filename, FileMode.Open, FileAccess.Read);
                xmodem_state = xmodem_states_type.XMODEM_UPLOAD_INIT_STATE;
                ok = true;
            }
            catch (Exception e)
            {
                printf("Abort upload, error opennig file: ");
                printf(e.ToString());
                printf("\r\n");
            }
            return ok;
        }

        // returns false on error
        public bool start_download(string filename)
        {
            bool ok = false;

            try
            {
                // FileMode.Create makes a new file or truncates an existing one. A file of that
                // name is emptied as soon as the download starts, before any block arrives.
                file = new FileStream(filename, FileMode.Create);

                xmodem_state = xmodem_states_type.XMODEM_INIT_STATE;
                ok = true;
            }
            catch (Exception e)
            {
                printf("Abort download, error opennig file: ");
                printf(e.ToString());
                printf("\r\n");
            }
            return ok;
        }
    } // end class
}
