/*
 * Compares each text list in a corpus folder with graded character or word syllabi and reports
 * where its entries fall, one result set per selected syllabus. button16_Click starts wordFBZ
 * (characters) or wordFBC (words) on a worker thread while holding a lock on the shared fileNames
 * list, so runs from button16 and button36 cannot overlap. Each run fills fileNames from the
 * corpus folder, keeps the first column of every list file, and passes it to fb.zcFB once for each
 * ticked checkbox. Syllabus tables are loaded once into form-level hashtables and reused
 * afterwards, and every UI change goes through Invoke. The remaining handlers put chosen paths
 * into the text boxes these runs read.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Threading;
using System.Diagnostics;

namespace IXVENIX
{
	/// <summary>
	/// Form1 的摘要说明。
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		//字词统计分布
		private void wordFBZ( )
		{
			// textBox15 is the corpus folder and textBox8 is the result folder; button4 and
			// button10 fill them.
			string filePathNew = textBox15.Text.Trim();
			string strsave = textBox8.Text.Trim() + "\\"; //带\\会自动过滤最后的\\
			// Only absolute paths pass; relative ones are rejected.
			if(!Path.IsPathRooted(filePathNew) || !Path.IsPathRooted(textBox8.Text.Trim())) //用@可以将\转化为c#默认使用的\
			{
				MessageBox.Show("请打开或输入语料库所在文件夹路径、保存结果所在文件夹路径！");
				return;
			}
			
			//保存统计结果的路径
			DirectoryInfo TheFolder = new DirectoryInfo(strsave);//存放结果文件的文件夹的名称
			//判断文件是否存在
			if (!TheFolder.Exists)
			{
				// DirectoryInfo.Create also creates any missing parent folders, so a nested result
				// path works on the first run.
				TheFolder.Create();
			}
			
			string str = filePathNew;

			StringBuilder tmp = new StringBuilder(5000);   
			tmp.EnsureCapacity(tmp.Capacity);  
		
			// fileNames is shared form state. Clearing it first stops files from an earlier run
			// from being processed again before ProcessDirectory refills it from the corpus
			// folder.
			fileNames.Clear();
			ProcessDirectory(str);

			fb objfb = new fb();
			// This method runs on a worker thread, so progress bar and log changes are marshalled
			// to the UI thread. The bar goes from 1 to the file count and moves one step per file.
			this.Invoke(new InvokeHandler(() =>
			{
				progressBar20.Visible = true;
				progressBar20.Minimum = 1;
				progressBar20.Value = 1;
				progressBar20.Step = 1; //size of each step
				progressBar20.Maximum = fileNames.Count;
				richTextBox3.AppendText("开始统计分布情况，请稍候！");
			}));
			foreach(object fn in fileNames)
			{
				string strOpenFN = fn.ToString();//原始文件名	
				// Takes the text after the last slash or backslash and drops the last four
				// characters, which assumes a four-character extension such as .txt. For example,
				// C:\corpus\a.txt gives index 9, so Substring(10, 15-9-5) returns "a". That value
				// is the base name passed to zcFB.
				int lastindexofpoint = strOpenFN.LastIndexOfAny(new char[] { '\\', '/' });
				string strSaveFN = strOpenFN.Substring(lastindexofpoint + 1, strOpenFN.Length - lastindexofpoint - 5); //去除扩展名txt	
			
				ArrayList arrFirstLine = new ArrayList();
				//自动判断码
				code = EncodingType.GetType(strOpenFN);
				StreamReader sr = new StreamReader(strOpenFN, code);
				//从文件开始开始读
				sr.BaseStream.Seek( 0 , SeekOrigin.Begin); //从文件最开始开始读取
	
				while (sr.Peek() > -1)
				{
					string strRead = sr.ReadLine();
					// Lines containing the frequency-rank header text are skipped. For every other
					// line, only the text before the first tab is kept, so "的\t1234" becomes "的".
					// A line with no tab, or with a tab at index 0, is kept whole.
					if(strRead.IndexOf("频序") < 0)
					{
						string tmpstrRead = strRead;
						int indexoftab = strRead.IndexOf("\t");
						if(indexoftab > 0)
						{
							tmpstrRead = strRead.Substring(0, indexoftab);
						}
						arrFirstLine.Add(tmpstrRead);
					}
				}
				sr.Close();
			
				//文件序号，从1开始
				int iNUM = 1;
				//HSK分布
				if(checkBox4.Checked)//在旧HSK汉字大纲中的分布
				{
					// The table is read only while it is empty, so it stays cached across files
					// and later runs. An empty syllabus file is therefore re-read every time. Each
					// syllabus line must contain a tab: the key is the text before the first tab
					// and the value is the rest, so "爱\t甲" maps "爱" to "甲". If a key appears
					// twice, the first line for it is kept.
					if(htbHSKOldZ.Count < 1)
					{
						//自动判断码
						code = EncodingType.GetType(strCurrentDirectory + @"\旧HSK汉字等级大纲.txt");
						StreamReader srDJCi = new StreamReader(strCurrentDirectory + @"\旧HSK汉字等级大纲.txt", code);
						//从文件开始开始读
						srDJCi.BaseStream.Seek( 0 , SeekOrigin.Begin); //从文件最开始开始读取
						
						while (srDJCi.Peek() > -1)
						{
							string strDJCi = srDJCi.ReadLine();
							int indexoftab = strDJCi.IndexOf("\t");
							string tmpstr = strDJCi.Substring(0, indexoftab);
							if(!htbHSKOldZ.ContainsKey(tmpstr))
							{
								htbHSKOldZ.Add(tmpstr, strDJCi.Substring(indexoftab + 1, strDJCi.Length - indexoftab - 1));
							}
						}
						srDJCi.Close();
					}
					// iNUM goes up only when a box is ticked, so numbering stays consecutive. For
					// example, with only checkBox4 and checkBox10 ticked, the calls get 1 and 2.
					objfb.zcFB(arrFirstLine, htbHSKOldZ, iNUM, strsave, strSaveFN, "在旧HSK汉字大纲中的分布");

					iNUM++;
				}

				//新HSK分布
				if(checkBox18.Checked)//在新HSK汉字大纲中的分布
				{
					// Loaded and cached the same way as the table above, using its own syllabus
					// file.
					if(htbHSKNewZ.Count < 1)
					{
						//自动判断码
						code = EncodingType.GetType(strCurrentDirectory + @"\新HSK汉字等级大纲.txt");
						StreamReader srDJCi = new StreamReader(strCurrentDirectory + @"\新HSK汉字等级大纲.txt", code);
						//从文件开始开始读
						srDJCi.BaseStream.Seek( 0 , SeekOrigin.Begin); //从文件最开始开始读取
						
						while (srDJCi.Peek() > -1)
						{
							string strDJCi = srDJCi.ReadLine();
							int indexoftab = strDJCi.IndexOf("\t");
							string tmpstr = strDJCi.Substring(0, indexoftab);
							if(!htbHSKNewZ.ContainsKey(tmpstr))
							{
								htbHSKNewZ.Add(tmpstr, strDJCi.Substring(indexoftab + 1, strDJCi.Length - indexoftab - 1));
							}
						}
						srDJCi.Close();
					}
					objfb.zcFB(arrFirstLine, htbHSKNewZ, iNUM, strsave, strSaveFN, "在新HSK汉字大纲中的分布");

					iNUM++;
				}
				

				//字分布
				if(checkBox10.Checked)//在汉字等级划分中的分布
				{
					// Loaded and cached the same way, from its own grading file, when checkBox10
					// is ticked.
					if(htbHSKDJZ.Count < 1)
					{
						//自动判断码
						code = EncodingType.GetType(strCurrentDirectory + @"\汉字等级划分.txt");
						StreamReader srDJCi = new StreamReader(strCurrentDirectory + @"\汉字等级划分.txt", code);
						//从文件开始开始读
						srDJCi.BaseStream.Seek( 0 , SeekOrigin.Begin); //从文件最开始开始读取
						
						while (srDJCi.Peek() > -1)
						{
							string strDJCi = srDJCi.ReadLine();
							int indexoftab = strDJCi.IndexOf("\t");
							string tmpstr = strDJCi.Substring(0, indexoftab);
							if(!htbHSKDJZ.ContainsKey(tmpstr))
							{
								htbHSKDJZ.Add(tmpstr, strDJCi.Substring(indexoftab + 1, strDJCi.Length - indexoftab - 1));
							}
						}
						srDJCi.Close();
					}
					objfb.zcFB(arrFirstLine, htbHSKDJZ, iNUM, strsave, strSaveFN, "在汉字等级划分中的分布");

					iNUM++;
				}
				
				//9级字分布
				if(checkBox5.Checked)//在国际中文教育中文水平等级标准（汉字）中的分布
				{
					// Loaded and cached the same way, from its own file in strCurrentDirectory.
					if(htbHSKNew9Z.Count < 1)
					{
						//自动判断码
						code = EncodingType.GetType(strCurrentDirectory + @"\6.txt");
						StreamReader srDJCi = new StreamReader(strCurrentDirectory + @"\6.txt", code);
						//从文件开始开始读
						srDJCi.BaseStream.Seek( 0 , SeekOrigin.Begin); //从文件最开始开始读取
						
						while (srDJCi.Peek() > -1)
						{
							string strDJCi = srDJCi.ReadLine();
							int indexoftab = strDJCi.IndexOf("\t");
							string tmpstr = strDJCi.Substring(0, indexoftab);
							if(!htbHSKNew9Z.ContainsKey(tmpstr))
							{
								htbHSKNew9Z.Add(tmpstr, strDJCi.Substring(indexoftab + 1, strDJCi.Length - indexoftab - 1));
							}
						}
						srDJCi.Close();
					}
					objfb.zcFB(arrFirstLine, htbHSKNew9Z, iNUM, strsave, strSaveFN, "在国际中文教育中文水平等级标准（汉字）中的分布");

					iNUM++;
				}
			

				//华文分布
				if(checkBox6.Checked)//在华测汉字大纲中的分布
				{
					// Loaded and cached the same way, from its own syllabus file.
					if(htbHSKHCZ.Count < 1)
					{
						//自动判断码
						code = EncodingType.GetType(strCurrentDirectory + @"\华文水平汉字等级大纲.txt");
						StreamReader srDJCi = new StreamReader(strCurrentDirectory + @"\华文水平汉字等级大纲.txt", code);
						//从文件开始开始读
						srDJCi.BaseStream.Seek( 0 , SeekOrigin.Begin); //从文件最开始开始读取
						
						while (srDJCi.Peek() > -1)
						{
							string strDJCi = srDJCi.ReadLine();
							int indexoftab = strDJCi.IndexOf("\t");
							string tmpstr = strDJCi.Substring(0, indexoftab);
							if(!htbHSKHCZ.ContainsKey(tmpstr))
							{
								htbHSKHCZ.Add(tmpstr, strDJCi.Substring(indexoftab + 1, strDJCi.Length - indexoftab - 1));
							}
						}
						srDJCi.Close();
					}
					objfb.zcFB(arrFirstLine, htbHSKHCZ, iNUM, strsave, strSaveFN, "在华测汉字大纲中的分布");
				
					iNUM++;
				}
				

				//自定义分布
				if(checkBox13.Checked)//在自定义汉字大纲中的分布
				{
					// htbHSKQT is never loaded in this method, so it must already be filled before
					// a run with checkBox13 ticked.
					objfb.zcFB(arrFirstLine, htbHSKQT, iNUM, strsave, strSaveFN, "在自定义汉字大纲中的分布");
					
					iNUM++;
				}
			
				// One step per corpus file, whether or not any comparison box is ticked.
				this.Invoke(new InvokeHandler(() => { progressBar20.PerformStep( ); }));
			}

			// The log line is appended here, whereas wordFBC replaces the whole log text at the
			// end.
			this.Invoke(new InvokeHandler(() => { richTextBox3.AppendText("处理完成！统计结果保存在文件夹：" + strsave + "\r\n"); }));
			MessageBox.Show("处理完成！");
			// Opens the result folder in the shell. Any failure to open it is ignored, and the run
			// is still reported as done.
			try { Process.Start(strsave); } catch { }
		}

		/// <summary>
		/// Follows the same steps as wordFBZ, but it reads the word syllabi and fills the word
		/// tables, so one list file can be compared with either kind depending on checkBox1.
		/// </summary>
		private void wordFBC( )
		{
			string filePathNew = textBox15.Text.Trim();
			string strsave = textBox8.Text.Trim() + "\\"; //带\\会自动过滤最后的\\
			if(!Path.IsPathRooted(filePathNew) || !Path.IsPathRooted(textBox8.Text.Trim())) //用@可以将\转化为c#默认使用的\
			{
				MessageBox.Show("请打开或输入语料库所在文件夹路径、保存结果所在文件夹路径！");
				return;
			}
			
			//保存统计结果的路径
			DirectoryInfo TheFolder = new DirectoryInfo(strsave);//存放结果文件的文件夹的名称
			//判断文件是否存在
			if (!TheFolder.Exists)
			{
				TheFolder.Create();
			}
			
			string str = filePathNew;

			StringBuilder tmp = new StringBuilder(5000);   
			tmp.EnsureCapacity(tmp.Capacity);  
		
			fileNames.Clear();
			ProcessDirectory(str);

			// The checkboxes are the ones wordFBZ uses, but here each one selects a word syllabus
			// instead of a character syllabus.
			fb objfb = new fb();
			this.Invoke(new InvokeHandler(() =>
			{
				progressBar20.Visible = true;
				progressBar20.Minimum = 1;
				progressBar20.Value = 1;
				progressBar20.Step = 1; //size of each step
				progressBar20.Maximum = fileNames.Count;
				richTextBox3.AppendText("开始统计分布情况，请稍候！");
			}));
			foreach(object fn in fileNames)
			{
				string strOpenFN = fn.ToString();//原始文件名	
				int lastindexofpoint = strOpenFN.LastIndexOfAny(new char[] { '\\', '/' });
				string strSaveFN = strOpenFN.Substring(lastindexofpoint + 1, strOpenFN.Length - lastindexofpoint - 5); //去除扩展名txt	
			
				ArrayList arrFirstLine = new ArrayList();
				//自动判断码
				code = EncodingType.GetType(strOpenFN);
				StreamReader sr = new StreamReader(strOpenFN, code);
				//从文件开始开始读
				sr.BaseStream.Seek( 0 , SeekOrigin.Begin); //从文件最开始开始读取
	
				// Uses the same first-column rule as wordFBZ: header lines are skipped, and the
				// text before the first tab is kept.
				while (sr.Peek() > -1)
				{
					string strRead = sr.ReadLine();
					if(strRead.IndexOf("频序") < 0)
					{
						string tmpstrRead = strRead;
						int indexoftab = strRead.IndexOf("\t");
						if(indexoftab > 0)
						{
							tmpstrRead = strRead.Substring(0, indexoftab);
						}
						arrFirstLine.Add(tmpstrRead);
					}
				}
				sr.Close();
			
				//文件序号，从1开始
				int iNUM = 1;
				//HSK分布
				if(checkBox4.Checked)//HSK词大纲
				{
					// The table is loaded once and then reused while it is not empty. Every line
					// needs a tab, and for duplicate keys the first one wins.
					if(htbHSKOldC.Count < 1)
					{
						//自动判断码
						code = EncodingType.GetType(strCurrentDirectory + @"\旧HSK词语等级大纲.txt");
						StreamReader srDJCi = new StreamReader(strCurrentDirectory + @"\旧HSK词语等级大纲.txt", code);
						//从文件开始开始读
						srDJCi.BaseStream.Seek( 0 , SeekOrigin.Begin); //从文件最开始开始读取
						
						while (srDJCi.Peek() > -1)
						{
							string strDJCi = srDJCi.ReadLine();
							int indexoftab = strDJCi.IndexOf("\t");
							string tmpstr = strDJCi.Substring(0, indexoftab);
							if(!htbHSKOldC.ContainsKey(tmpstr))
							{
								htbHSKOldC.Add(tmpstr, strDJCi.Substring(indexoftab + 1, strDJCi.Length - indexoftab - 1));
							}
						}
						srDJCi.Close();
					}
					objfb.zcFB(arrFirstLine, htbHSKOldC, iNUM, strsave, strSaveFN, "在旧HSK词语大纲中的分布");

					iNUM++;
				}
				
				//新HSK分布
				if(checkBox18.Checked)//新版HSK词大纲
				{
					if(htbHSKNewC.Count < 1)
					{
						//自动判断码
						code = EncodingType.GetType(strCurrentDirectory + @"\新HSK词语等级大纲.txt");
						StreamReader srDJCi = new StreamReader(strCurrentDirectory + @"\新HSK词语等级大纲.txt", code);
						//从文件开始开头读
						srDJCi.BaseStream.Seek( 0 , SeekOrigin.Begin); //从文件最开始开始读取
						
						while (srDJCi.Peek() > -1)
						{
							string strDJCi = srDJCi.ReadLine();
							int indexoftab = strDJCi.IndexOf("\t");
							// Only this table trims its keys, so a word with spaces around it
							// before the tab is stored without them.
							string tmpstr = strDJCi.Substring(0, indexoftab).Trim();
							if(!htbHSKNewC.ContainsKey(tmpstr))
							{
								htbHSKNewC.Add(tmpstr, strDJCi.Substring(indexoftab + 1, strDJCi.Length - indexoftab - 1));
							}
						}
						srDJCi.Close();
					}
					objfb.zcFB(arrFirstLine, htbHSKNewC, iNUM, strsave, strSaveFN, "在新HSK词语大纲中的分布");

					iNUM++;
				}
				
				//词分布
				if(checkBox10.Checked)//词语等级
				{
					// Loaded and cached in the same tab-split way as the other word tables.
					if(htbHSKDJC.Count < 1)
					{
						//自动判断码
						code = EncodingType.GetType(strCurrentDirectory + @"\词语等级划分.txt");
						StreamReader srDJCi = new StreamReader(strCurrentDirectory + @"\词语等级划分.txt", code);
						//从文件开始开始读
						srDJCi.BaseStream.Seek( 0 , SeekOrigin.Begin); //从文件最开始开始读取
						
						while (srDJCi.Peek() > -1)
						{
							string strDJCi = srDJCi.ReadLine();
							int indexoftab = strDJCi.IndexOf("\t");
							string tmpstr = strDJCi.Substring(0, indexoftab);
							if(!htbHSKDJC.ContainsKey(tmpstr))
							{
								htbHSKDJC.Add(tmpstr, strDJCi.Substring(indexoftab + 1, strDJCi.Length - indexoftab - 1));
							}
						}
						srDJCi.Close();
					}
					objfb.zcFB(arrFirstLine, htbHSKDJC, iNUM, strsave, strSaveFN, "在词语等级划分中的分布");

					iNUM++;
				}
				

				//华文分布
				if(checkBox6.Checked)//华测词大纲//华文词
				{
					// This syllabus file has a fixed long name and must be present under
					// strCurrentDirectory when checkBox6 is ticked.
					if(htbHSKHCC.Count < 1)
					{
						//自动判断码
						code = EncodingType.GetType(strCurrentDirectory + @"\华文水平词汇等级大纲190501_15567_常用度序.txt");
						StreamReader srDJCi = new StreamReader(strCurrentDirectory + @"\华文水平词汇等级大纲190501_15567_常用度序.txt", code);
						//从文件开始开始读
						srDJCi.BaseStream.Seek( 0 , SeekOrigin.Begin); //从文件最开始开始读取
						
						while (srDJCi.Peek() > -1)
						{
							string strDJCi = srDJCi.ReadLine();
							int indexoftab = strDJCi.IndexOf("\t");
							string tmpstr = strDJCi.Substring(0, indexoftab);
							if(!htbHSKHCC.ContainsKey(tmpstr))
							{
								htbHSKHCC.Add(tmpstr, strDJCi.Substring(indexoftab + 1, strDJCi.Length - indexoftab - 1));
							}
						}
						srDJCi.Close();
					}
					objfb.zcFB(arrFirstLine, htbHSKHCC, iNUM, strsave, strSaveFN, "在华测词语大纲中的分布");
					
					iNUM++;
				}
				
				//9级词分布
				if(checkBox5.Checked)//国际中文教育中文水平等级标准（词汇）
				{
					// Loaded and cached the same way, from its own file in strCurrentDirectory.
					if(htbHSKNew9C.Count < 1)
					{
						//自动判断码
						code = EncodingType.GetType(strCurrentDirectory + @"\5.txt");
						StreamReader srDJCi = new StreamReader(strCurrentDirectory + @"\5.txt", code);
						//从文件开始开始读
						srDJCi.BaseStream.Seek( 0 , SeekOrigin.Begin); //从文件最开始开始读取
						
						while (srDJCi.Peek() > -1)
						{
							string strDJCi = srDJCi.ReadLine();
							int indexoftab = strDJCi.IndexOf("\t");
							string tmpstr = strDJCi.Substring(0, indexoftab);
							if(!htbHSKNew9C.ContainsKey(tmpstr))
							{
								htbHSKNew9C.Add(tmpstr, strDJCi.Substring(indexoftab + 1, strDJCi.Length - indexoftab - 1));
							}
						}
						srDJCi.Close();
					}
					objfb.zcFB(arrFirstLine, htbHSKNew9C, iNUM, strsave, strSaveFN, "在国际中文教育中文水平等级标准（词汇）中的分布");
				
					iNUM++;
				}
				

				//自定义分布
				if(checkBox13.Checked)
				{
					// This uses the same custom table htbHSKQT as the character run, which must be
					// filled elsewhere first.
					objfb.zcFB(arrFirstLine, htbHSKQT, iNUM, strsave, strSaveFN, "在自定义词语大纲中的分布");
					
					iNUM++;
				}
			
				this.Invoke(new InvokeHandler(() => { progressBar20.PerformStep( ); }));
			}

			// Replaces the whole log text instead of appending to it, so earlier log lines are
			// cleared.
			this.Invoke(new InvokeHandler(() => { richTextBox3.Text = "处理完成！统计结果保存在文件夹：" + strsave + "\r\n"; }));
			MessageBox.Show("处理完成！");
			try { Process.Start(strsave); } catch { }
		}


		/// <summary>
		/// Setting the other box raises its handler, which then sets this box to the value it
		/// already has. No further event fires, so exactly one of the two boxes stays checked, like
		/// a radio pair.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox1.Checked)
			{
				checkBox3.Checked = false;
			}
			else
			{
				checkBox3.Checked = true;
			}
		}

		/// <summary>
		/// This mirrors checkBox1_CheckedChanged: unchecking one box checks the other.
		/// </summary>
		private void checkBox3_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox3.Checked)
			{
				checkBox1.Checked = false;
			}
			else
			{
				checkBox1.Checked = true;
			}
		}

		/// <summary>
		/// checkBox1 chooses the character run and checkBox3 the word run. Both run on a new thread
		/// inside lock(fileNames), so a second click waits until the current run ends.
		/// </summary>
		private void button16_Click(object sender, System.EventArgs e)
		{
			if(checkBox1.Checked)
			{
				richTextBox10.Text = "";
				ThreadStart BendiTs = new ThreadStart(() => { lock (fileNames) { wordFBZ(); } });
				Thread Bt = new Thread(BendiTs);
				Bt.Priority = ThreadPriority.Normal; //线程优先级
				Bt.Start();
				// The worker reads textBox15 and textBox8, not these fields, so clearing the
				// fields right after Start does not change the run that was started.
				filePathOpen = "";
				filePathSave = "";
			}
			else
			{
				richTextBox10.Text = "";
				ThreadStart BendiTs = new ThreadStart(() => { lock (fileNames) { wordFBC(); } });
				Thread Bt = new Thread(BendiTs);
				Bt.Priority = ThreadPriority.Normal; //线程优先级
				Bt.Start();
				filePathOpen = "";
				filePathSave = "";
			}
		}

		/// <summary>
		/// Rebuilds the full path from the folder and file name of the chosen file, logs it, and
		/// shows it in textBox26. Nothing changes if the dialog is cancelled.
		/// </summary>
		private void button6_Click(object sender, System.EventArgs e)
		{
			if (openFileDialog1.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			string strCB = System.IO.Path.GetFileName(openFileDialog1.FileName); 
			string strCBPath = System.IO.Path.GetDirectoryName(openFileDialog1.FileName);
			filePathCB = strCBPath + "\\" + strCB;
			richTextBox2.AppendText("已打开词表：" + filePathCB + "\r\n");
			textBox26.Text = filePathCB;
		}

		/// <summary>
		/// textBox12 shows whatever filePathSave holds after save() returns.
		/// </summary>
		private void button11_Click(object sender, System.EventArgs e)
		{
			save();
			textBox12.Text = filePathSave;
		}

		/// <summary>
		/// textBox19 shows whatever filePathOpen holds after open() returns.
		/// </summary>
		private void button42_Click(object sender, System.EventArgs e)
		{
			open();
			textBox19.Text = filePathOpen;
		}

		private void button21_Click(object sender, System.EventArgs e)
		{
			//保存到
			save();
			textBox18.Text = filePathSave;
		}

		private void button12_Click(object sender, System.EventArgs e)
		{
			//打开
			open();
			textBox13.Text = filePathOpen;
		}

		/// <summary>
		/// Stores the chosen file in filePathCB and shows it in textBox20. A cancelled dialog
		/// leaves both unchanged.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{//打开
			if (openFileDialog1.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			string strCB = System.IO.Path.GetFileName(openFileDialog1.FileName); 
			string strCBPath = System.IO.Path.GetDirectoryName(openFileDialog1.FileName);
			filePathCB = strCBPath + "\\" + strCB;
			textBox20.Text = "";
			textBox20.Text = filePathCB;
		}

		private void button5_Click(object sender, System.EventArgs e)
		{
			//保存到
			save();
			textBox3.Text = filePathSave;
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// This fills textBox15, the corpus folder that wordFBZ and wordFBC read.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			//打开
			open();
			textBox15.Text = filePathOpen;
		}

		/// <summary>
		/// This fills textBox8, the result folder that wordFBZ and wordFBC write to and create if
		/// it is missing.
		/// </summary>
		private void button10_Click(object sender, System.EventArgs e)
		{
			//保存到
			save();
			textBox8.Text = filePathSave;
		}

		/// <summary>
		/// Runs beida on its own thread under the same fileNames lock, so it never overlaps a
		/// character or word run.
		/// </summary>
		private void button36_Click(object sender, System.EventArgs e)
		{
			ThreadStart BendiTs = new ThreadStart(() => { lock (fileNames) { beida(); } });
			Thread Bt = new Thread(BendiTs);
			Bt.Priority = ThreadPriority.Normal; //线程优先级
			Bt.Start();
			filePathOpen = "";
			filePathSave = "";
		}
	}
}
