/*
 * Shows a live quote grid fed over a TCP socket. On load it asks a web service whether export is
 * allowed and for the symbol list, reads the saved row order and cost settings, connects, sends
 * the symbols and starts a chain of asynchronous reads. Received text gathers in sb until a
 * complete "#…*" block, which is passed to ReadData on the window's thread. The first block with
 * "<Col>" builds the table's columns and rows in the saved order, and later blocks overwrite rows
 * found by symbol. Per-cell codes in status colour the changed cells, and a timer rebuilds the
 * table when Program.RowChange is set.
 */
using System;
using System.IO;
using System.Net;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Net.Sockets;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Diagnostics;


namespace Client_Application__Socket
{
	/// <summary>
	/// Show Quotes Form.
	/// </summary>
	public class frmMarketWatch : System.Windows.Forms.Form 
	{
		#region " variable declaration "

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private OleDbDataAdapter da = new OleDbDataAdapter();
		private StringBuilder sb = new StringBuilder();
		public AsyncCallback m_pfnCallBack;
		public System.Net.Sockets.Socket m_clientSocket;
		private WebRequest request;
		private WebResponse response;
		private DataTable dttb;
		/// <summary>
		/// Scratch array shared by most methods: each split of a line overwrites it, so its
		/// contents are only valid until the next split.
		/// </summary>
		private string[] a = new string[50];
		/// <summary>
		/// Quote lines placed by their index in the saved order (Program.RWS), which is the order
		/// DisplayQuote adds rows in.
		/// </summary>
		private string[] rs = new string[50];
		private string urlstr,newurlstr,answer;
		private string headerdata,str,Symbols;
		private string[] dummy = new string[50];
		private string fulldata,s,symstr,changesym;
		private string[] lines = new string[500];
		private StreamReader sr;
		private Stream st;
		/// <summary>
		/// Per-cell change codes: the row index is the table row plus 2, and the column index is
		/// the table column. 0 marks a rise, 1 a fall and 2 no change when the grid is coloured.
		/// </summary>
		private int[,] status = new int[50,50];
        /// <summary>
        /// once stays true until the first block with "&lt;Col&gt;" has built the table. After that
        /// every block is treated as an update.
        /// </summary>
        private bool first,exl,once,match;
		/// <summary>
		/// Loop counters shared between methods: DisplayQuote reads the caller's i to pick its
		/// status row, and ReadCostingRate and OnUpdateDataGridView overwrite i.
		/// </summary>
		private int l,i,j,k,p,n,x;
		private IAsyncResult m_result;
		private DataRow b;
		/// <summary>
		/// cols is the number of value columns after the symbol. ltpcol is the position of the
		/// "ltp" name in the split header, which is also the LTP value's position in a split quote
		/// line.
		/// </summary>
		private int cols,ltpcol;
		private byte[] m_dataBuffer = new byte [10];
		public delegate void UpdateStatusBarCallback(string text);
		public delegate void UpdateDataGridViewCallback(DataTable dt);
        internal System.Windows.Forms.DataGridView dgvmarket;
        internal System.Windows.Forms.ContextMenuStrip ContextMenuStrip1;
        internal System.Windows.Forms.ToolStripMenuItem mnuexcel;
        private System.Windows.Forms.Timer timer1;
		#endregion

		#region " constructor / destructor "
		/// <summary>
		/// Show Quotes Form Constructor Function.
		/// </summary>
		public frmMarketWatch()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// The feed's socket goes with the window, so its reads stop.
				if(m_clientSocket != null)
				{
					m_clientSocket.Close();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region " Designer Generated Code "

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarketWatch));
            this.dgvmarket = new System.Windows.Forms.DataGridView();
            this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuexcel = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvmarket)).BeginInit();
            this.ContextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvmarket
            // 
            this.dgvmarket.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvmarket.ContextMenuStrip = this.ContextMenuStrip1;
            this.dgvmarket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvmarket.Location = new System.Drawing.Point(0, 0);
            this.dgvmarket.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.dgvmarket.Name = "dgvmarket";
            this.dgvmarket.ReadOnly = true;
            this.dgvmarket.RowHeadersWidth = 23;
            DataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            DataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.dgvmarket.RowsDefaultCellStyle = DataGridViewCellStyle1;
            this.dgvmarket.Size = new System.Drawing.Size(1028, 746);
            this.dgvmarket.TabIndex = 2;
            // 
            // ContextMenuStrip1
            // 
            this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuexcel});
            this.ContextMenuStrip1.Name = "ContextMenuStrip1";
            this.ContextMenuStrip1.Size = new System.Drawing.Size(161, 26);
            // 
            // mnuexcel
            // 
            this.mnuexcel.Name = "mnuexcel";
            this.mnuexcel.Size = new System.Drawing.Size(160, 22);
            this.mnuexcel.Text = "Export To Excel";
            this.mnuexcel.Click += new System.EventHandler(this.mnuexcel_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmMarketWatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ClientSize = new System.Drawing.Size(1028, 746);
            this.Controls.Add(this.dgvmarket);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmMarketWatch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Market Watch";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMarketWatch_Load);
            this.Activated += new System.EventHandler(this.frmMarketWatch_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.dgvmarket)).EndInit();
            this.ContextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

		#endregion

		#region " Socket  "
		/// <summary>
		/// Socket Packet.
		/// </summary>
		public class SocketPacket
		{
			/// <summary>
			/// Handed to OnDataReceived through AsyncState so the callback knows the socket and the
			/// buffer it filled. Every read gets a new 8000-byte buffer.
			/// </summary>
			public System.Net.Sockets.Socket thisSocket;
			public byte[] dataBuffer = new byte[8000];
		}
		#endregion

		#region " Form Load Events "
		/// <summary>
		/// Show Quotes Form Laod Function.
		/// </summary>
		private void frmMarketWatch_Load(object sender, System.EventArgs e)
		{
			try
			{
                Program.MainForm.SettingsMenu.Enabled = true;

                dgvmarket.Width = Program.ScreenW;
                dgvmarket.Height = Program.ScreenH;
				dgvmarket.Font = Program.MWFont;
				dgvmarket.DefaultCellStyle.Font = dgvmarket.ColumnHeadersDefaultCellStyle.Font = Program.MWFont;

				// Large fonts get 45% extra row height: a 24-point font gives n = 24 and 24 +
				// (24*45)/100 = 24 + 10 = 34, using integer division.
				if (dgvmarket.Font.Size > 20)
				{
					n =(int) dgvmarket.Font.Size;
					dgvmarket.RowTemplate.Height = n + ((n * 45) / 100);
				}
				else
				{
					dgvmarket.RowTemplate.Height = 22;
				}
				// Mono draws no text in a header or row shorter than the font's line: where the rule is short, they are made just tall enough.
				dgvmarket.RowTemplate.Height = Math.Max(dgvmarket.RowTemplate.Height, dgvmarket.Font.Height + 5);
				dgvmarket.ColumnHeadersHeight = dgvmarket.Font.Height + 5;
				dgvmarket.RowsDefaultCellStyle.ForeColor = Program.MWFColor;
				dgvmarket.RowsDefaultCellStyle.BackColor = Program.MWBColor;

				// Reset so that the next block carrying "<Col>" rebuilds the columns and rows.
				this.first = true;
				this.exl = false;
				this.once = true;
				
				dgvmarket.Rows.Clear(); 
				dttb = new DataTable("Items");
				dttb.Rows.Clear();
				
				//	Check Excel Export.
				urlstr = "http://realtime.quotes.example/LivePrice/M/ExcelEnable.aspx";
				newurlstr = urlstr + "?username=" + Uri.EscapeDataString(Program.UName) + "&password=" + Uri.EscapeDataString(Program.PWord);

				request = WebRequest.Create(newurlstr);
				response = request.GetResponse();
				headerdata = response.Headers.Get(0);
				st = response.GetResponseStream();
				sr = new StreamReader(st);
				// Only the first line of the reply counts. Only the exact text "False" disables
				// export, and any other answer enables it. An empty body makes ReadLine return
				// null, and the throw lands in the catch below, so nothing after this runs.
				answer = sr.ReadLine().Trim();
				sr.Close();
				
                if(answer=="False")
                    mnuexcel.Enabled = false;
                else
                    mnuexcel.Enabled = true;

				//	Get Symbols.
				urlstr = "http://realtime.quotes.example/LivePrice/M/GetSymbols.aspx";
				newurlstr = urlstr + "?username=" + Uri.EscapeDataString(Program.UName) + "&password=" + Uri.EscapeDataString(Program.PWord);

				request = WebRequest.Create(newurlstr);
				response = request.GetResponse();
				headerdata = response.Headers.Get(1);
				st = response.GetResponseStream();
				sr = new StreamReader(st);
				answer = sr.ReadLine().Trim();
				sr.Close();
				// When the reply is empty, Symbols keeps its earlier value and that is what gets
				// sent to the server.
				if(!string.IsNullOrEmpty(answer))
				{
					Symbols = "<Symbol>" + answer + "<Symbolend>";
				}

				FileInfo fileInfo = null;
				fileInfo = new FileInfo(Program.AppPath + "\\RowSettings.txt");
				// The file holds one symbol per line. RowStr keeps the whole text for the Contains
				// checks, and RWS keeps the lines in order, with an empty last element when the
				// file ends in a newline.
				if(fileInfo.Exists)
				{
					sr = new StreamReader(Program.AppPath + "\\RowSettings.txt");
					Program.RowStr = sr.ReadToEnd();					
					Program.RWS = Regex.Split(Program.RowStr, "\r?\n");
					sr.Close();
				}

				// Cost settings are read before connecting, so the item values exist before the
				// first quote arrives.
				ReadCostingRate();
				ConnectToSocketServer();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Source + "\n" + ex.ToString(), "Error in Market Watch Load", MessageBoxButtons.OK);
			}
		}

        /// <summary>
        /// Each line is "symbol,label,amount". Line N, from 1 to 7, fills Program.AItemN, ItemN and
        /// ItemValN, and later lines are read but ignored. A line with fewer than three fields, or
        /// an amount Convert.ToDecimal rejects, throws to the caller.
        /// </summary>
        internal void ReadCostingRate()
        {
            string tmpstr;
            // File Info 
            FileInfo fileInfo = null;
            fileInfo = new FileInfo(Program.AppPath + "\\CostSettings.txt");
            if (fileInfo.Exists)
            {
                StreamReader sr = null;
                sr = new StreamReader(Program.AppPath + "\\CostSettings.txt");

                for (i = 1; !sr.EndOfStream; i++)
                {
                    tmpstr = sr.ReadLine();
                    a = tmpstr.Split(',');
                    switch(i)
                    {
                        case 1:
                            Program.AItem1 = a[0];
                            Program.Item1 = a[1];
                            Program.ItemVal1 = Convert.ToDecimal(a[2]);
                            break;
                        case 2:
                            Program.AItem2 = a[0];
                            Program.Item2 = a[1];
                            Program.ItemVal2 = Convert.ToDecimal(a[2]);
                            break;
                        case 3:
                            Program.AItem3 = a[0];
                            Program.Item3 = a[1];
                            Program.ItemVal3 = Convert.ToDecimal(a[2]);
                            break;
                        case 4:
                            Program.AItem4 = a[0];
                            Program.Item4 = a[1];
                            Program.ItemVal4 = Convert.ToDecimal(a[2]);
                            break;
                        case 5:
                            Program.AItem5 = a[0];
                            Program.Item5 = a[1];
                            Program.ItemVal5 = Convert.ToDecimal(a[2]);
                            break;
                        case 6:
                            Program.AItem6 = a[0];
                            Program.Item6 = a[1];
                            Program.ItemVal6 = Convert.ToDecimal(a[2]);
                            break;
                        case 7:
                            Program.AItem7 = a[0];
                            Program.Item7 = a[1];
                            Program.ItemVal7 = Convert.ToDecimal(a[2]);
                            break;
                    }
                }
                sr.Close();
            }
        }

		#endregion

		#region " Connect Socket Server  "
		/// <summary>
		/// Connect Socket Server.
		/// </summary>
		private void ConnectToSocketServer()
		{
			try
			{
				m_clientSocket = new System.Net.Sockets.Socket (
					System.Net.Sockets.AddressFamily.InterNetwork, 
					System.Net.Sockets.SocketType.Stream, 
					System.Net.Sockets.ProtocolType.Tcp );

				System.Net.IPAddress ip  = IPAddress.Parse(Program.ServerIP);
				// Convert.ToInt16 caps the port at 32767. A larger value throws OverflowException,
				// which the SocketException catch below does not take, so it reaches the Load
				// handler's catch.
				int iPortNo = System.Convert.ToInt16(Program.Port);

				System.Net.IPEndPoint ipEnd = new System.Net.IPEndPoint(ip , iPortNo);
				m_clientSocket.Connect(ipEnd);

				//Wait for data asynchronously 
				if (m_clientSocket.Connected == true)
				{
					// The symbol request goes out as one line before the first read is posted, so
					// the server's first answer is never missed.
					NetworkStream serverstream = new NetworkStream(m_clientSocket);
					StreamWriter sendStreamWriter = new System.IO.StreamWriter(serverstream);
					sendStreamWriter.WriteLine(Symbols);
					sendStreamWriter.Flush();
					WaitForData();
				}
			}

			catch(SocketException se)
			{
				System.Windows.Forms.MessageBox.Show("\nConnection failed, is the server running?\n" + se.Message);
				return;
			}
		}

		/// <summary>
		/// Wait For Data.
		/// </summary>
		public  void WaitForData()
		{
			try
			{
				// The callback is created once and reused. Each call posts exactly one read, and
				// OnDataReceived calls back here, so only one read is ever pending.
				if  (m_pfnCallBack == null) 
				{
					m_pfnCallBack = new AsyncCallback (OnDataReceived);    
				}
				SocketPacket theSocPkt = new SocketPacket ();
				theSocPkt.thisSocket = m_clientSocket;
				// Start listening to the data asynchronously
				m_result = m_clientSocket.BeginReceive (	theSocPkt.dataBuffer,
					0, theSocPkt.dataBuffer.Length,
					SocketFlags.None, 
					m_pfnCallBack, 
					theSocPkt);
			}
			catch(SocketException se)
			{
				System.Windows.Forms.MessageBox.Show( se.Message );
			}
		}

		/// <summary>
		/// On Data Received.
		/// </summary>
		public void OnDataReceived(IAsyncResult asyn)
		{
			try
			{
				SocketPacket theSockId = (SocketPacket)asyn.AsyncState;
				int iRx  = theSockId.thisSocket.EndReceive (asyn);
				// No bytes: the server closed the connection.
				if (iRx == 0)
				{
					theSockId.thisSocket.Close();
					return;
				}
				// One spare char beyond what the bytes can decode to.
				char[] chars = new char[iRx +  1];
				System.Text.Decoder d = System.Text.Encoding.UTF8.GetDecoder();
				int charLen = d.GetChars(theSockId.dataBuffer, 0, iRx, chars, 0);
				// A message ("#" to "*") may come in more than one read: what follows the last "*" waits for the rest.
				System.String szData = sb.Append(chars, 0, charLen).ToString();

				// Both markers must be present somewhere in the buffer. With "#A<Quoteend>*#B"
				// buffered, szData becomes "#A<Quoteend>*", those 13 chars are removed, and "#B"
				// waits for the next read.
				if((szData.IndexOf("#") !=-1) && (szData.IndexOf("*") !=-1))
				{
					szData = szData.Substring(0, szData.LastIndexOf("*") + 1);
					sb.Remove(0, szData.Length);
					// The grid's table is changed on the window's thread: Mono's grid fails when the feed's thread changes it.
					if (!this.IsDisposed)
						this.BeginInvoke(new Action<string>(this.ReadData), new object[]{szData});
				}
				// Re-arms the read after every chunk, whether or not a block was complete.
				WaitForData();
			}
			catch (ObjectDisposedException)
			{
				// Closing the socket in Dispose ends a pending read this way, which stops the loop
				// quietly.
				System.Diagnostics.Debugger.Log(0,"1","\nOnDataReceived: Socket has been closed\n");
			}
			catch(SocketException se)
			{
				System.Windows.Forms.MessageBox.Show(se.Message );
			}
		}

		#endregion

		#region " Data Show "
		//	Display Time Funtion.
		public void DisplayTime(string l)
		{
			// Any failure, such as text Convert.ToDateTime cannot parse, is swallowed, and the
			// status bar keeps its last time.
			try
			{
				l = l.Replace("<Time>","");

				DateTime dt_myZoneTime = new DateTime();
				DateTime dt_localdatetime = new DateTime();
				TimeZone otimeZone = TimeZone.CurrentTimeZone;
				string dttm = null;
	
				dt_myZoneTime = DateTime.UtcNow.AddSeconds(otimeZone.GetUtcOffset(Convert.ToDateTime(l)).Seconds);

				dt_localdatetime = dt_myZoneTime.AddHours(5);
				dt_localdatetime = dt_localdatetime.AddMinutes(30);

				dttm = dt_localdatetime.ToString("H:mm:ss");
				AppendTimeOnStatusBar(dttm);
			}
			catch(Exception){}
		}
		
		//	Append Time Call Back Function.
		
		private void AppendTimeOnStatusBar(string dttm)
		{
			// String we use for displaying inside the thread
			// If we are calling this function from a thread, then
			// the call is redirected to the thread that created this
			// form.
			if (this.InvokeRequired)
			{
				// ReadData already runs on the window's thread, so calls from there take the
				// direct branch.
				Program.MainForm.StatusStrip.BeginInvoke(new UpdateStatusBarCallback(this.OnUpdateStatusBar), new object[]{dttm});
			}
			else
				OnUpdateStatusBar(dttm);
		}

		private void OnUpdateStatusBar(string dttm)
		{
			Program.MainForm.StatusStrip.Items[0].Text = dttm;
		}

		//	Display Columns Function.
		public void DisplayColumns(string l)
		{
			// The header is "name,x,name,x,…," laid out like a quote line. With
			// {"Symbol","LTP","x","High","x",""}, the loop adds Symbol at j=0, LTP at j=1
			// (ltpcol=1), skips to j=3 to add High, and stops before the trailing empty element.
			// cols = 5/2 = 2. A repeated name makes Columns.Add throw, the catch swallows it, and
			// the remaining columns are not added.
			try
			{
				l = l.Replace("<Quote>","");
				l = l.Replace("<Col>","");
				a = l.Split(',');
				k = 0;

				cols = a.GetUpperBound(0) / 2;
				for (j = 0;j <= a.GetUpperBound(0) -1; j++)
				{
					if (j == 0)
					{
						dttb.Columns.Add(a[j],System.Type.GetType("System.String"));
					}
					else
					{
						dttb.Columns.Add(a[j],System.Type.GetType("System.String"));
						if(a[j].ToLower() == "ltp")
							ltpcol = j;
						j++;
					}
					k++;
				}
			}
			catch (Exception){}
		}

		//	Display Streams Function.
		public void ArrangItems(string l)
		{
			//	Rows settings saving functions.
			try
			{
				l = l.Replace("<Quote>","");
				// With a saved order, the line goes to rs at the symbol's index in RWS. Contains
				// only screens out symbols quickly, and the loop then requires an exact line
				// match. A symbol that is not saved is never placed, so it is never shown.
				if(Program.RowStr != null)
				{
					// Finding Selected Rows.
					a = l.Split(',');
					Program.TotalRows[Program.TotItem] = a[0];
					Program.TotItem = Program.TotItem + 1;
					if (Program.RowStr.Contains(a[0]))
					{
						for ( x = 0 ; x <= Program.RWS.GetUpperBound(0); x++)
						{
							if ( Program.RWS[x] == a[0])
							{
								match = true;
								break;
							}
							else
							{
								match = false;
							}
						}
						if (match)
							rs[x] = l;
					}
				}
				else
				{
					//	Saving Rows Settings.
					StreamWriter Sw = null;
					Sw = new StreamWriter(Program.AppPath + "\\RowSettings.txt",true);
					a = l.Split(',');
					Program.TotalRows[Program.TotItem] = a[0];
					Program.TotItem = Program.TotItem + 1;
					rs[Program.TotItem-1] = l;
					Sw.WriteLine(a[0]);
					Sw.Close();
				}
			}
			catch (Exception){}
		}

		//	Display Streams Function.
		public void DisplayQuote(string l)
		{
			// Builds one table row from "SYM,value,code,value,code,…". Values go to columns
			// 1..cols, and their codes go to status row i+2, where i is the caller's loop index,
			// so table row 0 uses status row 2.
			try
			{
				l = l.Replace("<Quote>","");
				a = l.Split(',');
				k = 0;
				changesym = changesym + "," + a[0];
				// When there is a saved order, only symbols contained in RowStr get a row.
				if(!string.IsNullOrEmpty(Program.RowStr))
				{
					if (Program.RowStr.Contains(a[0]))
					{
						b = dttb.NewRow();
						for (j = 0;j <= a.GetUpperBound(0) - 1; j++)
						{
							if (j == 0)
							{
								b[k] = a[j];
								k++;
							}
							else
							{
								b[k] = a[j];
								j++;
								status[i+2,k] = Convert.ToInt16(a[j]);
								k++;
							}
						}
				
						//	Finding specific Item value.
						if(!string.IsNullOrEmpty(Program.AItem1))
						{
							if(b[0].ToString() == Program.AItem1)
								Program.NewVal1 = Convert.ToDecimal(a[ltpcol]) + Program.ItemVal1;
						}
						if(!string.IsNullOrEmpty(Program.AItem2))
						{
							if(b[0].ToString() == Program.AItem2)
								Program.NewVal2 = Convert.ToDecimal(a[ltpcol]) + Program.ItemVal2;
						}
						if(!string.IsNullOrEmpty(Program.AItem3))
						{
							if(b[0].ToString() == Program.AItem3)
								Program.NewVal3 = Convert.ToDecimal(a[ltpcol]) + Program.ItemVal3;
						}
						if(!string.IsNullOrEmpty(Program.AItem4))
						{
							if(b[0].ToString() == Program.AItem4)
								Program.NewVal4 = Convert.ToDecimal(a[ltpcol]) + Program.ItemVal4;
						}
						if(!string.IsNullOrEmpty(Program.AItem5))
						{
							if(b[0].ToString() == Program.AItem5)
								Program.NewVal5 = Convert.ToDecimal(a[ltpcol]) + Program.ItemVal5;
						}
						if(!string.IsNullOrEmpty(Program.AItem6))
						{
							if(b[0].ToString() == Program.AItem6)
								Program.NewVal6 = Convert.ToDecimal(a[ltpcol]) + Program.ItemVal6;
						}
						if(!string.IsNullOrEmpty(Program.AItem7))
						{
							if(b[0].ToString() == Program.AItem7)
								Program.NewVal7 = Convert.ToDecimal(a[ltpcol]) + Program.ItemVal7;
						}

						// AcceptChanges leaves no pending row states in the bound table.
						dttb.Rows.Add(b);
						dttb.AcceptChanges();
					}
				}
				else
				{
					b = dttb.NewRow();
					for (j = 0;j <= a.GetUpperBound(0) - 1; j++)
					{
						if (j == 0)
						{
							b[k] = a[j];
							k++;
						}
						else
						{
							b[k] = a[j];
							j++;
							status[i+2,k] = Convert.ToInt16(a[j]);
							k++;
						}
					}
						
					//	Finding specific Item value.
					if(!string.IsNullOrEmpty(Program.AItem1))
					{
						if(b[0].ToString() == Program.AItem1)
							Program.NewVal1 = Convert.ToDecimal(a[ltpcol]) + Program.ItemVal1;
					}
					if(!string.IsNullOrEmpty(Program.AItem2))
					{
						if(b[0].ToString() == Program.AItem2)
							Program.NewVal2 = Convert.ToDecimal(a[ltpcol]) + Program.ItemVal2;
					}
					if(!string.IsNullOrEmpty(Program.AItem3))
					{
						if(b[0].ToString() == Program.AItem3)
							Program.NewVal3 = Convert.ToDecimal(a[ltpcol]) + Program.ItemVal3;
					}
					if(!string.IsNullOrEmpty(Program.AItem4))
					{
						if(b[0].ToString() == Program.AItem4)
							Program.NewVal4 = Convert.ToDecimal(a[ltpcol]) + Program.ItemVal4;
					}
					if(!string.IsNullOrEmpty(Program.AItem5))
					{
						if(b[0].ToString() == Program.AItem5)
							Program.NewVal5 = Convert.ToDecimal(a[ltpcol]) + Program.ItemVal5;
					}
					if(!string.IsNullOrEmpty(Program.AItem6))
					{
						if(b[0].ToString() == Program.AItem6)
							Program.NewVal6 = Convert.ToDecimal(a[ltpcol]) + Program.ItemVal6;
					}
					if(!string.IsNullOrEmpty(Program.AItem7))
					{
						if(b[0].ToString() == Program.AItem7)
							Program.NewVal7 = Convert.ToDecimal(a[ltpcol]) + Program.ItemVal7;
					}

					dttb.Rows.Add(b);
					dttb.AcceptChanges();
				}
			}
			catch (Exception){}
		}

		//	Change Streams Function.
		public void ChangeQuote(string l)
		{
			// Overwrites the values and codes of the row whose symbol matches exactly. Here the
			// status row is the table row p+2, the same mapping DisplayQuote uses. An unknown
			// symbol changes nothing, but it is still added to changesym.
			try
			{
				l = l.Replace("<Quote>","");
				a = l.Split(',');

				changesym = changesym + "," + a[0];
				// k starts at column 1 and is not reset inside the loop, so only the first
				// matching row is written at the right columns.
				k = 1;
				for (p = 0; p < dttb.Rows.Count; p++)
				{
					string c = dttb.Rows[p][0].ToString();
					if (c == a[0])
					{
						symstr = symstr + "," + a[0];
						for (j = 1;j <= a.GetUpperBound(0) - 1; j++)
						{
							dttb.Rows[p][k] = a[j];
							j++;
							status[p+2,k] = Convert.ToInt16(a[j]);
							k++;
						}

						//	Finding specific Item value.
						if(!string.IsNullOrEmpty(Program.AItem1))
						{
							if(a[0] == Program.AItem1)
								Program.NewVal1 = Convert.ToDecimal(a[ltpcol]) + Program.ItemVal1;
						}
						if(!string.IsNullOrEmpty(Program.AItem2))
						{
							if(a[0] == Program.AItem2)
								Program.NewVal2 = Convert.ToDecimal(a[ltpcol]) + Program.ItemVal2;
						}
						if(!string.IsNullOrEmpty(Program.AItem3))
						{
							if(a[0] == Program.AItem3)
								Program.NewVal3 = Convert.ToDecimal(a[ltpcol]) + Program.ItemVal3;
						}
						if(!string.IsNullOrEmpty(Program.AItem4))
						{
							if(a[0] == Program.AItem4)
								Program.NewVal4 = Convert.ToDecimal(a[ltpcol]) + Program.ItemVal4;
						}
						if(!string.IsNullOrEmpty(Program.AItem5))
						{
							if(a[0] == Program.AItem5)
								Program.NewVal5 = Convert.ToDecimal(a[ltpcol]) + Program.ItemVal5;
						}
						if(!string.IsNullOrEmpty(Program.AItem6))
						{
							if(a[0] == Program.AItem6)
								Program.NewVal6 = Convert.ToDecimal(a[ltpcol]) + Program.ItemVal6;
						}
						if(!string.IsNullOrEmpty(Program.AItem7))
						{
							if(a[0] == Program.AItem7)
								Program.NewVal7 = Convert.ToDecimal(a[ltpcol]) + Program.ItemVal7;
						}

					}
				}
				dttb.AcceptChanges();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + "\n" + ex.StackTrace, "Error in ViewData", MessageBoxButtons.OK);
			}
		}

		//	Receiving Socket Streams.
		private void ReadData(string headerdata)
		{
            // Runs on the window's thread through BeginInvoke, so all table and grid changes
            // happen there.
            try
            {
                if (!string.IsNullOrEmpty(headerdata))
                {
                    if (once == true)
                    {
                        // Blocks arriving before the header are dropped.
                        if (!headerdata.Contains("<Col>"))
                        {
                            return;
                        }

                        once = false;
                        // End tags become line breaks and the frame markers are stripped. Text
                        // after the last end tag becomes the final element, which l =
                        // GetUpperBound excludes from the loops.
                        headerdata = headerdata.Replace("<Timeend>", "\r");
                        headerdata = headerdata.Replace("<Quoteend>", "\r");
                        headerdata = headerdata.Replace("<Colend>", "\r");
                        headerdata = headerdata.Replace("#", "");
                        headerdata = headerdata.Replace("*", "");
                        lines = headerdata.Split('\r');
                        l = lines.GetUpperBound(0);
                        Program.TotItem = 0;
                        // As many items as this packet's lines or the saved order hold.
                        Program.TotalRows = new string[l];
                        // Sized to fit either the lines in this block or the saved symbols, so
                        // indexes from either source stay in range.
                        rs = new string[Math.Max(l, Program.RWS.Length)];
                        status = new int[Math.Max(l, Program.RWS.Length) + 2, 50];
                        // At least two complete lines are needed to build the table. Anything less
                        // is shown to the user as it arrived.
                        if (l > 1)
                        {
                            for (i = 0; i <= l - 1; i++)
                            {
                                if (lines[i].Contains("<Time>"))
                                    DisplayTime(lines[i]);
                                if (lines[i].Contains("<Col>"))
                                    DisplayColumns(lines[i]);
                                if (lines[i].Contains("<Quote>"))
                                    ArrangItems(lines[i]);
                            }

                            // When no settings file existed, ArrangItems has just written it.
                            // Reading it back makes RowStr and RWS hold the arrival order that
                            // DisplayQuote filters on.
                            if (Program.RowStr == "" || Program.RowStr == null)
                            {
                                StreamReader sr = null;

                                sr = new StreamReader(Program.AppPath + "\\RowSettings.txt");
                                Program.RowStr = sr.ReadToEnd();
                                Program.RWS = Regex.Split(Program.RowStr, "\r?\n");

                                sr.Close();
                            }
                            changesym = "";
                            // The bound excludes the last RWS element, which is empty when the
                            // file ends in a newline: "A\nB\n" gives {"A","B",""} and rows for i =
                            // 0 and 1.
                            for (i = 0; i < Program.RWS.GetUpperBound(0); i++)
                            {
                                DisplayQuote(rs[i]);
                            }
                        }
                        else
                        {
                            MessageBox.Show(headerdata);
                        }
                    }
                    else
                    {
                        // Cleared per block, so only rows named in this block get recoloured.
                        symstr = "";
                        changesym = "";

                        headerdata = headerdata.Replace("<Timeend>", "\r");
                        headerdata = headerdata.Replace("<Quoteend>", "\r");
                        headerdata = headerdata.Replace("#", "");
                        headerdata = headerdata.Replace("*", "");
                        lines = headerdata.Split('\r');
                        l = lines.GetUpperBound(0);
                        for (i = 0; i <= l - 1; i++)
                        {
                            if (lines[i].Contains("<Time>"))
                                DisplayTime(lines[i]);
                            if (lines[i].Contains("<Quote>"))
                                ChangeQuote(lines[i]);
                        }
                    }
                    DisplayDataGridView(dttb);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n" + ex.StackTrace, "Error in ViewData", MessageBoxButtons.OK);
            }
		}

		#endregion
		
		#region " Display DataGridView  "

		// Display DataGridView Function.
		private void DisplayDataGridView(DataTable dt1)
		{
			// String we use for displaying inside the thread
			// If we are calling this function from a thread, then
			// the call is redirected to the thread that created this
			// form.
			if (this.InvokeRequired)
			{
				dgvmarket.BeginInvoke(new UpdateDataGridViewCallback(this.OnUpdateDataGridView), new object[]{dt1});
			}
			else
				OnUpdateDataGridView(dt1); 
		}
		
		/// <summary>
		/// Rebinding on every update replaces the grid's rows with the table's current contents,
		/// and the column visibility and colours below are then applied again.
		/// </summary>
		private void OnUpdateDataGridView(DataTable dt1)
		{
			try
			{
                dgvmarket.DataSource = dt1;

				// StrCol lists header names in single quotes. The quotes keep a name from matching
				// inside a longer one: "'High'" is not found in "'DayHigh'". When StrCol is null,
				// every column keeps its default visibility.
				if (Program.StrCol != null)
                {
                    for (i = 0; i <= dgvmarket.Columns.Count - 1; i++)
                    {
                        dgvmarket.Columns[i].Visible = false;
                    }

                    for (i = 0; i <= dgvmarket.Columns.Count - 1; i++)
                    {
                        if (Program.StrCol.Contains("'" + dgvmarket.Columns[i].HeaderText + "'"))
                        {
                            dgvmarket.Columns[i].Visible = true;
                        }
                    }
                }
                // Grid row i-2 is read with status row i, matching the +2 offset used when the
                // codes were stored. Columns 1..cols are the value columns.
                for (i = 2; i <= dgvmarket.RowCount; i++)
				{
					for (j = 1; j <= cols; j++)
					{
						// Only rows whose symbol appears in this update's changesym are restyled.
						// Other rows keep their colours.
						if (changesym.Contains(dgvmarket.Rows[i-2].Cells[0].Value.ToString()))
						{
							if(Program.BackHigh.IsEmpty)
							{
								if(status[i,j]==0)
									dgvmarket.Rows[i-2].Cells[j].Style.BackColor = Color.Green;
							}
							else
							{
								if(status[i,j]==0)
									dgvmarket.Rows[i-2].Cells[j].Style.BackColor = Program.BackHigh;
							}
							if(Program.ForeHigh.IsEmpty)
							{
								if(status[i,j]==0)
									dgvmarket.Rows[i-2].Cells[j].Style.ForeColor = Color.Empty;
							}
							else
							{
								if(status[i,j]==0)
									dgvmarket.Rows[i-2].Cells[j].Style.ForeColor = Program.ForeHigh;
							}

							if(Program.BackLow.IsEmpty)
							{
								if(status[i,j]==1)
									dgvmarket.Rows[i-2].Cells[j].Style.BackColor = Color.Red;
							}
							else
							{
								if(status[i,j]==1)
									dgvmarket.Rows[i-2].Cells[j].Style.BackColor = Program.BackLow;
							}
							if(Program.ForeLow.IsEmpty)
							{
								if(status[i,j]==1)
									dgvmarket.Rows[i-2].Cells[j].Style.ForeColor = Color.Empty;
							}
							else
							{
								if(status[i,j]==1)
									dgvmarket.Rows[i-2].Cells[j].Style.ForeColor = Program.ForeLow;
							}

							// Code 2 clears both colours back to the grid's defaults. Codes other
							// than 0, 1 and 2 leave the cell's style unchanged.
							if(status[i,j]==2)
								dgvmarket.Rows[i-2].Cells[j].Style.BackColor = Color.Empty;
							if(status[i,j]==2)
								dgvmarket.Rows[i-2].Cells[j].Style.ForeColor = Color.Empty;
						}
					}
				}
				// Mono's DataGridView does not repaint after a cell style change.
				dgvmarket.Invalidate();

				// StatusStrip item 0 shows the time, items 1 and 2 show tracked values 1 and 2,
				// and StatusStrip1 items 0 to 4 show values 3 to 7. An unset item clears its slot.
				if(!string.IsNullOrEmpty(Program.AItem1))
					Program.MainForm.StatusStrip.Items[1].Text = Program.Item1 + Program.NewVal1.ToString();
				else
					Program.MainForm.StatusStrip.Items[1].Text = "";

				if(!string.IsNullOrEmpty(Program.AItem2))
					Program.MainForm.StatusStrip.Items[2].Text = Program.Item2 + Program.NewVal2.ToString();
				else
					Program.MainForm.StatusStrip.Items[2].Text = "";

				if(!string.IsNullOrEmpty(Program.AItem3))
					Program.MainForm.StatusStrip1.Items[0].Text = Program.Item3 + Program.NewVal3.ToString();
				else
					Program.MainForm.StatusStrip1.Items[0].Text = "";

				if(!string.IsNullOrEmpty(Program.AItem4))
					Program.MainForm.StatusStrip1.Items[1].Text = Program.Item4 + Program.NewVal4.ToString();
				else
					Program.MainForm.StatusStrip1.Items[1].Text = "";

				if(!string.IsNullOrEmpty(Program.AItem5))
					Program.MainForm.StatusStrip1.Items[2].Text = Program.Item5 + Program.NewVal5.ToString();
				else
					Program.MainForm.StatusStrip1.Items[2].Text = "";

				if(!string.IsNullOrEmpty(Program.AItem6))
					Program.MainForm.StatusStrip1.Items[3].Text = Program.Item6 + Program.NewVal6.ToString();
				else
					Program.MainForm.StatusStrip1.Items[3].Text = "";

				if(!string.IsNullOrEmpty(Program.AItem7))
					Program.MainForm.StatusStrip1.Items[4].Text = Program.Item7 + Program.NewVal7.ToString();
				else
					Program.MainForm.StatusStrip1.Items[4].Text = "";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Source + "\n" + ex.ToString(), "Error in ViewData", MessageBoxButtons.OK);
			}
		}

        private void frmMarketWatch_Activated(object sender, EventArgs e)
        {
            // Every activation maximises the form again and resizes it to the stored screen size.
            this.WindowState = FormWindowState.Maximized;
            this.Width = Program.ScreenW;
            this.Height = Program.ScreenH;
        }
		#endregion

		//	Export To Excel: the grid's visible columns and its rows, in its order, to a comma-separated file.
		private void mnuexcel_Click(object sender, EventArgs e)
		{
			try
			{
				StreamWriter Sw = null;
				// Overwrites MarketWatch.csv on every export. Hidden columns are left out of both
				// the header and the rows.
				Sw = new StreamWriter(Program.AppPath + "\\MarketWatch.csv");
				string line = "";
				foreach (DataGridViewColumn c in dgvmarket.Columns)
				{
					if (c.Visible)
						line = line + (line == "" ? "" : ",") + c.HeaderText;
				}
				Sw.WriteLine(line);
				foreach (DataGridViewRow r in dgvmarket.Rows)
				{
					// The grid's placeholder row for new entries holds no data.
					if (r.IsNewRow)
						continue;
					line = "";
					foreach (DataGridViewColumn c in dgvmarket.Columns)
					{
						if (c.Visible)
							line = line + (line == "" ? "" : ",") + r.Cells[c.Index].Value;
					}
					Sw.WriteLine(line);
				}
				Sw.Close();
				MessageBox.Show("Market Watch Exported To " + Program.AppPath + "\\MarketWatch.csv", "Export To Excel", MessageBoxButtons.OK);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Source + "\n" + ex.ToString(), "Error in Export To Excel", MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Polls Program.RowChange. The flag is cleared first, so one change causes one rebuild.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			if (Program.RowChange)
			{
				Program.RowChange = false;
				//  Create Copy of Ram Table.
                string tmpstr;
                int rowIndex, colIndex;
                // As many as the table's rows and the new order's items.
                dummy = new string[dttb.Rows.Count];
                rs = new string[Program.RWS.Length];
                status = new int[Program.RWS.Length + 2, 50];
                // Each row is turned back into a quote line with code 2 after every value, so the
                // rebuild clears all highlights. A row {"A","10","11"} becomes "A,10,2,11,2", and
                // DisplayQuote reads pairs (10,2) and (11,2).
                for (rowIndex = 0; rowIndex < dttb.Rows.Count; rowIndex++)
				{
					tmpstr = "";
					for (colIndex = 0; colIndex < dttb.Columns.Count; colIndex++)
					{
						if (colIndex == 0)
							tmpstr = dttb.Rows[rowIndex][colIndex].ToString();
						else
							tmpstr = tmpstr + ',' + dttb.Rows[rowIndex][colIndex].ToString() + ",2";
					}
					dummy[rowIndex] = tmpstr;
				}

				// colIndex counts rows here, and rowIndex equals the table's row count after the
				// loop above. Each line is placed at its symbol's index in the current RWS, and
				// rows whose symbol is no longer listed are dropped.
				for (colIndex = 0; colIndex < rowIndex; colIndex++)
				{
					a = dummy[colIndex].Split(',');

					if (Program.RowStr.Contains(a[0]))
					{
						for ( x = 0 ; x <= Program.RWS.GetUpperBound(0); x++)
						{
							if ( Program.RWS[x] == a[0])
							{
								match = true;
								break;
							}
							else
							{
								match = false;
							}
						}
						if (match)
							rs[x] = dummy[colIndex];
					}
				}

				// Mono's DataGridView loses a row added to a bound table after it is cleared: unbind while refilling.
				dgvmarket.DataSource = null;
				dttb.Rows.Clear();

				// The same exclusive bound as in ReadData skips the empty last element. i also
				// selects each row's status row inside DisplayQuote.
				for (i = 0; i < Program.RWS.GetUpperBound(0); i++)
				{
					DisplayQuote(rs[i]);
				}
				DisplayDataGridView(dttb);
			}
		}
	}
}
