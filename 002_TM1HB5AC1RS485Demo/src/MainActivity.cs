using System;
using System.Text;
using System.Threading;

using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Support.V7.App;
using Android.Widget;
using Android.OS;


using Java.IO;
using Jalmetec.Hwapi;

namespace TM1HB5_AC1_RS485Demo
{
    [Activity(Label = "TM1HB5-AC1-RS485Demo", MainLauncher = true, ScreenOrientation = ScreenOrientation.Landscape)]
    public class MainActivity : AppCompatActivity
    {
        private RS485Comms Comms = new RS485Comms();
        private TextView StatusText;
        private Timer StatusTimer;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Button StartButton = new Button(this) { Text = "Start" };
            StartButton.Click += (sender, e) => Comms.StartComms();
            Button StopButton = new Button(this) { Text = "Stop" };
            StopButton.Click += (sender, e) => Comms.StopComms();
            StatusText = new TextView(this);

            LinearLayout Layout = new LinearLayout(this);
            Layout.AddView(StartButton);
            Layout.AddView(StopButton);
            Layout.AddView(StatusText);
            SetContentView(Layout);

            ShowStatus();
            // Refresh the run time and counters about once a second
            StatusTimer = new Timer(state => RunOnUiThread(ShowStatus), null, 1000, 1000);
        }

        private void ShowStatus()
        {
            TimeSpan RunTime = Comms.getServiceRunTime();
            StatusText.Text = "Run time: " + (int)RunTime.TotalHours + RunTime.ToString(@"\:mm\:ss")
                + "\nSuccess: " + Comms.getRS485TransactionSuccessCounter()
                + "\nErrors: " + Comms.getRS485TransactionErrorCounter();
        }
    }


    public class RS485Comms
    {
        private string TAG = "TM1HB5-AC1-RS485Demo";
        private DateTime ServiceStartTime;

        // Service thread and control flag.
        private Thread CommsThread = null;
        private volatile bool ThreadRun = false;

        private ulong SuccessCount = 0;
        private ulong ErrorCount = 0;
        
        public RS485Comms()
        {
        }

        public void StartComms()
        {
            Interlocked.Exchange(ref SuccessCount, 0);
            Interlocked.Exchange(ref ErrorCount, 0);

            ThreadRun = true;
            // While the thread is running, a repeat call only resets the counters. The start time
            // is set only when a new thread is created.
            if (CommsThread == null)
            {
                CommsThread = new Thread(CommsThreadProc);
                CommsThread.Priority = ThreadPriority.Highest;
                CommsThread.Name = "commsthread";
                CommsThread.Start();

                // Note the start time of the service
                ServiceStartTime = DateTime.Now;
            }
        }

        public void StopComms()
        {
            ThreadRun = false;

            if(CommsThread != null)
            {
                // This blocks until the loop sees the cleared flag, finishes its current exchange
                // and closes the port.
                CommsThread.Join();
                CommsThread = null;
            }
        }


        private void CommsThreadProc()
        {
            string ReceivedString = "";

            string TestTxMsg = "$0FM\r";

            string TestRxMsg = "!0FSOLENOID\r";

            int index = -1;

            JALMETECSerialPort Port; //Serial Port object

            try
            {
                // Note this API version does not support automatic RS485 direction switching
                throw new Exception("Test using manual tx control");
            }
            catch (Exception)
            {
                Android.Util.Log.Info(TAG, "Info: Android does not support automatic transmit control");
                Android.Util.Log.Info(TAG, "Opening RS485 with manual transmit control");
                
                // Default = 9600 bps, 8 bits, 1 stop bit, no parity
                Port = new JALMETECSerialPort(new Java.IO.File("/dev/ttymxc2"), 9600, 8, 1, 0);
                // Write only switches the driver if this has been called. Without it, TXEnable
                // does nothing.
                Port.SetupTXControl(GPIODefinitions.Gpio422485Txen);
                

            }

            while (ThreadRun)
            {
                
                // This gives a short pause between exchanges so the thread does not send back to
                // back.
                Thread.Sleep(1);
                                      
                // This discards bytes left over from an earlier exchange, so they cannot be taken
                // for the echo or the reply.
                Port.ReadExisting();

                // Send Request
                Port.Write(TestTxMsg);
               
                // Calculate how many milliseconds are required to receive the reply
               
                double MessageTxTime = (TestRxMsg.Length * Port.getCharTransmitPeriodmS());
                // With the defaults of 9600 bps, 8 data bits, 1 stop bit and no parity, a
                // character takes about 1.042 ms, so the 12-character reply takes 12.5 ms. Adding
                // 5 and then 1 gives 18.5 ms, and the int cast below turns that into an 18 ms
                // sleep.
                MessageTxTime += 5;     // Add some time for the target to process the request and to settle
                MessageTxTime += 1;     // Add fiddle factor

                Thread.Sleep((int)MessageTxTime);

                ReceivedString = "";

                // Monitor Input Queue for Data
                DateTime MonitorStartTime = DateTime.Now;
                while (ThreadRun)
                {
                    // get data if available
                    ReceivedString += Port.ReadExisting();

                    if (Port.getRS485AutoTXControl())
                    {
                        if (ReceivedString.Length >= TestRxMsg.Length)
                        {
                            break;
                        }
                    }
                    else
                    {
                        // With manual direction control our own transmitted bytes come back on the
                        // receive side, so a full exchange is the echo plus the reply, 5 + 12 = 17
                        // characters.
                        if (ReceivedString.Length >= (TestRxMsg.Length + TestTxMsg.Length))
                        {
                            break;
                        }
                    }

                    double MonitorTimer_ms = (DateTime.Now - MonitorStartTime).TotalMilliseconds;

                    // The 20 ms limit is measured from the start of this loop, after the fixed
                    // wait above has passed. A short or late reply then falls through to the
                    // checks below and counts as an error.
                    if (MonitorTimer_ms > 20) // Receive Timeout Monitor
                    {
                        break;
                    }

                    //Delay
                    Thread.Sleep(1);
                }

                if (!Port.getRS485AutoTXControl())
                {
                    //Echo as we are using manual tx control
                    index = ReceivedString.IndexOf(TestTxMsg);
                    if (index == -1)
                    {
                        //Transmitted message not echoed
                        Interlocked.Increment(ref ErrorCount);
                        // The reply check is skipped here, so a missing echo is counted as exactly
                        // one error.
                        continue;
                    }

                    // This drops the echo and anything received before it, so a good reply has to
                    // start at index 0 of what is left.
                    ReceivedString = ReceivedString.Substring((index + TestTxMsg.Length));
                    
                }

                //Command string should be first now
                if (ReceivedString.IndexOf("!0FSOLENOID") == 0)
                {
                    Interlocked.Increment(ref SuccessCount);
                }
                else
                {
                    Interlocked.Increment(ref ErrorCount);
                }

            }

            // JALMETEC RS485 Port Close

            Port.Close();
        }


        public TimeSpan getServiceRunTime()
        {
            // A service that has never started has run for no time at all.
            if (ServiceStartTime == default(DateTime))
                return TimeSpan.Zero;
            return (DateTime.Now - ServiceStartTime);
        }

        public UInt64 getRS485TransactionSuccessCounter()
        {
            return Interlocked.Read(ref SuccessCount);
        }

        public UInt64 getRS485TransactionErrorCounter()
        {
            return Interlocked.Read(ref ErrorCount);
        }
    }


    class JALMETECSerialPort : Jalmetec.Hwapi.SerialPort
    {
        BufferedInputStream bufferedinputstream;

        GPIO txengpio = null;

        // Default to false, as we are using Android.
        private bool AutoTXControl = false;

        private double CharTransmitPeriodmS;

        // Temp area for a single byte when sending and receiving
        byte[] singlebytebuffer = new byte[1];

        // Constructor for opening a serial port
        public JALMETECSerialPort(Java.IO.File filename, int baudrate, int databits, int stopbits, int parity, bool enablers485, bool enablers485localloopback) : base(filename, baudrate, databits, stopbits, parity, enablers485, enablers485localloopback)
        {
            try
            {
                
                bufferedinputstream = new BufferedInputStream(InputStream);

                // Calc the number of milliseconds to transmit one character
                CharTransmitPeriodmS = 1 + (databits + stopbits);
                if (parity != 0)
                {
                    // Add one for the parity bit
                    CharTransmitPeriodmS++;
                }
                CharTransmitPeriodmS = baudrate / CharTransmitPeriodmS;
                CharTransmitPeriodmS /= 1000;
                CharTransmitPeriodmS = 1 / CharTransmitPeriodmS;
                // Only this constructor takes the automatic direction flag. The other constructors
                // leave AutoTXControl false, so Write drives the enable line by hand.
                AutoTXControl = enablers485;
            }
            catch (Exception fullport)
            {
                //Error opening port
                throw new Exception("Failed to open serial port: " + fullport.Message);
            }
        }

        // Constructor for opening a serial port
        public JALMETECSerialPort(Java.IO.File filename, int baudrate, int databits, int stopbits, int parity) : base(filename, baudrate, databits, stopbits, parity)
        {
            try
            {

                bufferedinputstream = new BufferedInputStream(InputStream);

                // Calc the number of milliseconds to transmit one character
                CharTransmitPeriodmS = 1 + (databits + stopbits);
                if (parity != 0)
                {
                    // Add one for the parity bit
                    CharTransmitPeriodmS++;
                }
                CharTransmitPeriodmS = baudrate / CharTransmitPeriodmS;
                CharTransmitPeriodmS /= 1000;
                CharTransmitPeriodmS = 1 / CharTransmitPeriodmS;
            }
            catch (Exception fullport)
            {
                //Error opening port
                throw new Exception("Failed to open serial port: " + fullport.Message);
            }
        }

        // Constructor for opening a serial port
        public JALMETECSerialPort(Java.IO.File filename, int baudrate, int databits, int stopbits) : base(filename, baudrate, databits, stopbits)
        {
            try
            {

                bufferedinputstream = new BufferedInputStream(InputStream);

                // Calc the number of milliseconds to transmit one character
                CharTransmitPeriodmS = 1 + (databits + stopbits);    
                CharTransmitPeriodmS = baudrate / CharTransmitPeriodmS;
                CharTransmitPeriodmS /= 1000;
                CharTransmitPeriodmS = 1 / CharTransmitPeriodmS;
            }
            catch (Exception fullport)
            {
                //Error opening port
                throw new Exception("Failed to open serial port: " + fullport.Message);
            }
        }

        public Boolean getRS485AutoTXControl()
        {
            return AutoTXControl;
        }

        public void SetupTXControl(GPIODefinitions txen)
        {
            txengpio = new GPIO(txen);
            txengpio.InitialiseGPIO(GPIO.GPIODirection.Output);
        }

        private void TXEnable(bool enable)
        {

            // Enable RS485
            if (txengpio != null)
            {
                if (enable)
                {
                    // TX = 1, RX = 0;
                    txengpio.SetOutput(GPIO.GPIOValue.High);
                }
                else
                {
                    txengpio.SetOutput(GPIO.GPIOValue.Low);
                }
            }
        }

        public double getCharTransmitPeriodmS()
        {
            return CharTransmitPeriodmS;
        }

        public void Write(String MessageToTransmit)
        {
            //Determine Transmit Period
            double TransmitPeriodmS = (MessageToTransmit.Length * CharTransmitPeriodmS);
            //Add some fiddle factor
            TransmitPeriodmS += 1;

            //Enable RS485 Transmit
            if (!AutoTXControl)
            {
                TXEnable(true);
            }

            WriteString(MessageToTransmit);

            // Wait until all transmit of the buffer is complete
            if (!AutoTXControl)
            {
                // The driver has to stay enabled until the last character has been shifted out, or
                // the end of the frame is lost. The cast truncates, so "$0FM\r" waits (int)(5 ×
                // 1.042 + 1) = 6 ms.
                Thread.Sleep((Int32)TransmitPeriodmS);
                // Releasing the driver lets the line receive the device's reply. The reply wait in
                // the comms loop assumes this has already happened.
                TXEnable(false);
            }

        }

        public void Write(byte[] MessageToTransmit, int length)
        {
            //Determine Transmit Period
            double TransmitPeriodmS = (length * CharTransmitPeriodmS);
            //Add some fiddle factor
            TransmitPeriodmS += 1;

            //Enable RS485 Transmit
            if (!AutoTXControl)
            {
                TXEnable(true);
            }

            OutputStream.Write(MessageToTransmit, 0, length);

            // Wait until all transmit of the buffer is complete
            if (!AutoTXControl)
            {
                Thread.Sleep((Int32)TransmitPeriodmS);
                TXEnable(false);
            }
        }

        public string ReadExisting()
        {
            //Return all existing data in RX buffer
            var readString = new StringBuilder(4096);

            // The 4096 is only an initial capacity, while MaxCapacity defaults to Int32.MaxValue.
            // In practice the loop runs until no bytes are available.
            while (BytesAvailableToRead() > 0 && readString.Length < readString.MaxCapacity)
            {                
                //read a single byte and append to information buffer
                readString.Append((Char)(ReadByte()));
            }

            return readString.ToString();
        }

        public int ReadByte()
        {

            return bufferedinputstream.Read();

            
        }

        public int BytesAvailableToRead()
        {
            return bufferedinputstream.Available();
        }
    }
}
