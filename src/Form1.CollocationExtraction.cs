/*
 * Builds word-collocation statistics from a folder of plain-text corpus files. It first loads a
 * tab-separated word/part-of-speech list into cxdall and a second word list into jms, which also
 * seeds prcg with an empty left/right collocate pair for each word. It then walks every file that
 * ProcessDirectory puts into the shared fileNames field. Each line is split at punctuation and
 * segmented, and for each word containing a CJK ideograph it counts total frequency plus neighbour
 * counts inside a window sized by part of speech. For every word with collocates it passes the
 * counts to sd1.sort and writes the result rows to left/<pos>/<word>.txt and
 * right/<pos>/<word>.txt under the results folder. All control updates go through Invoke.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;

namespace IXVENIX
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void dapei()
        {
            // sc_dir is the corpus source folder and rl_dir the results folder; only rl_dir gets a
            // trailing backslash, so the rooted check below tests the raw textbox text instead.
            string sc_dir = textBox39.Text.Trim();
			
            string rl_dir = textBox37.Text.Trim()+"\\";
			
			// Both paths must be absolute. Relative paths are rejected.
			if (Path.IsPathRooted(sc_dir) && Path.IsPathRooted(textBox37.Text.Trim()))
			{
				DirectoryInfo cbml=new DirectoryInfo(sc_dir);
				if (cbml.Exists)
	            {
					// The results folder is created when missing; DirectoryInfo.Create also
					// creates any missing parent folders.
					DirectoryInfo d=new DirectoryInfo(rl_dir);
					if(!d.Exists)
					{
						d.Create();
					}
					
					this.Invoke(new InvokeHandler(() =>
					{
						richTextBox9.AppendText("正在读入资源，进行预处理，请稍候。\r\n");
						//词类库
						progressBar8.Visible=true;
			 			progressBar8.Minimum =1;
						progressBar8.Value =1;
						progressBar8.Step  =1;
		        		progressBar8.Maximum =108686;
					}));
					// cxdall maps each word to a single part-of-speech tag, used both for the
					// window size and for the output subfolder name.
					Hashtable cxdall=new Hashtable();
					
					Hashtable prcg=new Hashtable();//各词的左右搭配词
					// code is a shared field that is reassigned before each reader is opened, so
					// each file is read with the encoding EncodingType.GetType returns for it.
					code = EncodingType.GetType(strCurrentDirectory + "\\语委词表带词性.txt");
					StreamReader blqyw=new StreamReader(strCurrentDirectory + "\\语委词表带词性.txt" , code);
					blqyw.BaseStream.Seek(0, SeekOrigin.Begin);
					while (blqyw.Peek() > -1)
					{
						string nxd=blqyw.ReadLine();
						// Lines without a tab are skipped before PerformStep, so they do not
						// advance the progress bar.
						int bdw=nxd.IndexOf("\t");
						if (bdw<0)
						{
							continue; //空行或没有制表符的行
						}
              			string cxb=nxd.Substring(bdw+1,nxd.Length-bdw-1).Trim();
		    			// Only the first of several tags is kept, e.g. "v、n" becomes "v"; f1>0
		    			// means a tag string that begins with 、 is kept whole.
		    			int f1=cxb.IndexOf("、");
		    			if (f1>0)
		    			{
		    				cxb=cxb.Substring(0,f1);
		    			}
		    			nxd=nxd.Substring(0,bdw).Trim();
		    			// For duplicate words the first line wins.
		    			if (!cxdall.ContainsKey(nxd))
		    			{
		    				cxdall.Add(nxd,cxb);
		    			}
		    			this.Invoke(new InvokeHandler(() => { progressBar8.PerformStep(); }));
					}
					blqyw.Close();
					
					this.Invoke(new InvokeHandler(() =>
					{
						progressBar8.Visible=true;
			 			progressBar8.Minimum =1;
						progressBar8.Value =1;
						progressBar8.Step  =1;
		        		progressBar8.Maximum =468321;
					}));
	        		// jms maps each word to the rest of its line and is the dictionary handed to
	        		// mm_seg.segment.
	        		Hashtable jms=new Hashtable();
					code = EncodingType.GetType(strCurrentDirectory + "\\现汉+HSK+成语+HSC_流通度20220210.txt");
					StreamReader xiandai=new StreamReader(strCurrentDirectory + "\\现汉+HSK+成语+HSC_流通度20220210.txt" , code);
					xiandai.BaseStream.Seek(0, SeekOrigin.Begin);
					while (xiandai.Peek() > -1)
					{
						string nxd=xiandai.ReadLine();
						int bdw=nxd.IndexOf("\t");
						// bdw>0 rejects lines that start with a tab, which the first loop would
						// accept as an empty word.
						if (bdw>0)
						{
							string key2=nxd.Substring(0,bdw);
							if (!jms.ContainsKey(key2))
			    			{
			    				string cxb=nxd.Substring(bdw + 1, nxd.Length-bdw-1);
			    				jms.Add(key2,cxb);
			    			}
			    			// Index 0 of each pair holds left collocates and index 1 right
			    			// collocates; the pair is built even for a repeated word, and then
			    			// discarded.
			    			SortedList bjz1=new SortedList();
			    			SortedList bjy1=new SortedList();
			    			
			    			object[] objz1={bjz1,bjy1};
			    			if (!prcg.ContainsKey(key2))
			    			{
			    				prcg.Add(key2,objz1);
			    			}
						}
						this.Invoke(new InvokeHandler(() => { progressBar8.PerformStep(); }));
					}
					xiandai.Close();
					//进行搭配查找
					//获取源语料表文件名，形成文件列表
					this.Invoke(new InvokeHandler(() => { richTextBox9.AppendText("正在读取语料库文件列表，请稍候。\r\n"); }));
					// fileNames is a shared collection, so it is emptied before ProcessDirectory
					// refills it from sc_dir.
					fileNames.Clear();
					ProcessDirectory(sc_dir);
					// zjpc holds each word's total count and zj_pc the count of all qualifying
					// tokens; both are passed to sd1.sort later.
					Hashtable zjpc=new Hashtable();
					int zj_pc=0;
					if (fileNames.Count>0)
					{
						this.Invoke(new InvokeHandler(() =>
						{
							richTextBox9.AppendText("正在总计语料库搭配及其频次，请稍候。\r\n");
							progressBar8.Visible=true;
				  			progressBar8.Minimum =1;
							progressBar8.Value =1;
							progressBar8.Step  =1;
			        		progressBar8.Maximum =fileNames.Count;
						}));
						// 标点、换行和制表符作为分隔符，确保换行时自动停止
						char[] charSeparators = new char[]{'、','，','。','\t','\r','\n','？','：','；','‘','“','”','’','！','{','}','（','）','—','…','[',']','《','》',',','!','?','<','>',';',':','"','(',')'};
						
						MMSegment mm_seg=new MMSegment();
						this.Invoke(new InvokeHandler(() => { richTextBox9.AppendText("语料库共有" + fileNames.Count.ToString() + "个文件。\r\n"); }));
						StreamReader sr=null;
						foreach (object itemby in fileNames)
						{
							string fileName=itemby.ToString();
							code = EncodingType.GetType(fileName);
							sr = new StreamReader (fileName,code);
							sr.BaseStream.Seek(0, SeekOrigin.Begin);
							while (sr.Peek() > -1)
							{
								Boolean flag;
								string snl1=sr.ReadLine();
								// Splitting at these separators keeps every collocation window
								// inside one punctuation-delimited chunk of one line.
								string[] ssl1=snl1.Split(charSeparators);
								foreach (string itemmk in ssl1)
					        	{
					        		string itemmk1=itemmk.Trim();
					        		if (itemmk1!="")
					        		{
					        			string ddsfc="";
					        			// When checkBox7 is unchecked the chunk is segmented with
					        			// jms. When it is checked the text is taken as already
					        			// segmented and 1–4 letter tags are stripped, e.g. "我/r
					        			// 爱/v" becomes "我  爱".
					        			if (!this.checkBox7.Checked)
					        			{
											mm_seg.segment(jms,itemmk1,out ddsfc);
					        			}
					        			else
					        			{
					        				ddsfc=System.Text.RegularExpressions.Regex.Replace(itemmk1, "/[a-zA-Z]{1,4}", "");
					        			}
										// Tokens are expected to be separated by two spaces; the
										// pieces are trimmed and empty ones dropped.
										string[] ssl2=System.Text.RegularExpressions.Regex.Split(ddsfc,"  ");
										ArrayList alz=new ArrayList();
										foreach (string itemky in ssl2)
					                    {
											string itemky1=itemky.Trim();
					                       	if (itemky1!="")
					                       	{
				                       			alz.Add(itemky1);
					                       	}
					               		}
										int zdqd=alz.Count;
										for (int j = 0; j <zdqd; j++)
					          			{
											string y01=alz[j].ToString();
											string y02=y01;
											flag=false;
											// A token counts only if it holds at least one char in
											// U+4E00..U+9FA5, so purely Latin, digit or symbol
											// tokens are neither counted nor used as collocates.
											for(int ii=0;ii<y02.Length;ii++)
									    	{
									      		char py=Convert.ToChar(y02[ii]);
									      		int i1=Convert.ToChar(py);
									      		if (i1 >= 0x4e00 && i1 <= 0x9fa5)
									      		{
									      			//汉字，但不是标点
									       			flag=true;
									       			break;
									      		}
									    	}
									    	if (flag)
									    	{
									    		// Corpus words absent from the second word list get
									    		// their own left/right pair here.
									    		if (!prcg.ContainsKey(y01))
									    		{
									    			SortedList bj1=new SortedList();
				                       				SortedList bj2=new SortedList();
				                       				object[] objj={bj1,bj2};
				                       				prcg.Add(y01,objj);
									    		}
									    		//统计总词频
									    		if (zjpc.ContainsKey(y01))
									    		{
										    		zjpc[y01]=Convert.ToInt32(zjpc[y01])+1;
									    		}
									    		else
									    		{
										    		zjpc.Add(y01,1);
									    		}
		                           				zj_pc++;
											
									    		//词性
		                       					string cxx="x";
		                       					if (cxdall.ContainsKey(y01))
		                           				{
		                       						cxx=cxdall[y01].ToString();
		                           				}
									    		
									    		//左、右搭配词的取词范围随词性而定
									    		int zdl=2;
									    		int ydl=2;
									    		if (cxx=="n")
									    		{
									    			zdl=2;
									    			ydl=1;
									    		}
									    		else if (cxx=="a")
									    		{
									    			zdl=1;
									    			ydl=2;
									    		}
									    		else if (cxx=="v")
									    		{
									    			zdl=3;
									    			ydl=4;
									    		}
									    		else if (cxx=="d")
									    		{
									    			zdl=2;
									    			ydl=3;
									    		}
									    		
									    		object[] objy1=(object[]) prcg[y01];
									    		// Example: a verb at j=5 in a 7-token chunk gives k
									    		// from -3 to 4, so p runs 2..9; k==0 and p>=7 are
									    		// skipped, leaving positions 2, 3, 4 and 6.
									    		for (int k=-zdl; k<=ydl; k++)
									    		{
									    			int p=j+k;
									    			if (k==0 || p<0 || p>=zdqd)
									    			{
									    				continue;
									    			}
									    			string y11=alz[p].ToString();
									    			flag=false;
		                               				for(int ii=0;ii<y11.Length;ii++)
		                               				{
		                                   				char py=Convert.ToChar(y11[ii]);
		                                   				int i1=Convert.ToChar(py);
		                                   				if (i1 >= 0x4e00 && i1 <= 0x9fa5)
		                                   				{
		                                       				//汉字，但不是标点
		                                       				flag=true;
		                                       				break;
		                                   				}
		                               				}
		                               				if (flag)
		                               				{
		                               					//0为左搭配词，1为右搭配词
		                               					SortedList bjk=(SortedList)objy1[k<0 ? 0 : 1];
											    		if (bjk.ContainsKey(y11))
											    		{
											        		bjk[y11]=Convert.ToInt32(bjk[y11])+1;
											    		}
											    		else
											    		{
											        		bjk.Add(y11,1);
											    		}
		                               				}
									    		}
									    	}
										}
					        		}
					        	}
								
							}
							sr.Close();
							// The bar advances once per file; its maximum was set to
							// fileNames.Count.
							this.Invoke(new InvokeHandler(() => { progressBar8.PerformStep(); }));
						}//for each
						fileNames.Clear();
						this.Invoke(new InvokeHandler(() =>
						{
							richTextBox9.AppendText("完成总计语料库词语及其搭配的频次。\r\n");
						
							//计算搭配关系
							richTextBox9.AppendText("正在进行搭配Z值、互信息计算，请稍候。\r\n");
							progressBar8.Visible=true;
				  			progressBar8.Minimum =1;
							progressBar8.Value =1;
							progressBar8.Step  =1;
			        		progressBar8.Maximum =prcg.Count;
						}));
						HtbSort sd1=new HtbSort();
						ArrayList all=new ArrayList();//排序
						ArrayList sort=new ArrayList();//排序
						// Every word in prcg is visited, including dictionary words never seen in
						// the corpus; those with no collocates on either side are skipped.
						foreach (DictionaryEntry itemgy in prcg) {
							object[] obj1=(object[])itemgy.Value ;//词语集合，值为2，即0、1（左右搭配词）
							
							SortedList bjj1=(SortedList)obj1[0];
							SortedList bjj2=(SortedList)obj1[1];
							
							//左右搭配词的数量大于等于1
							int L_dpsl=bjj1.Count;
							int R_dpsl=bjj2.Count;
							if (L_dpsl>0 || R_dpsl>0)
							{
								string htm=itemgy.Key.ToString();
								string htm_cx="x";
								if (cxdall.ContainsKey(htm))
								{
									htm_cx=cxdall[htm].ToString();
								}
								// The left/<pos> folder is created for any word with collocates,
								// even when it has only right ones.
								DirectoryInfo CBML=new DirectoryInfo(rl_dir+"\\left\\"+htm_cx+"\\");
								if (!CBML.Exists)
								{
									CBML.Create();
								}
								
					   					// A word containing a character that is invalid in file
					   					// names gets no file; otherwise FileMode.Create overwrites
					   					// any earlier result.
					   					if (L_dpsl>0 && htm.IndexOfAny(Path.GetInvalidFileNameChars())<0)
										{
											FileStream finalfile = new FileStream(rl_dir+"\\left\\"+htm_cx+"\\" + htm + ".txt", FileMode.Create);
											StreamWriter finalTxt = new StreamWriter(finalfile, Encoding.UTF8);
										//进行搭配Z值、互信息统计计算
					       				
										int fxcx=2;
										if (htm_cx=="n")
										{
											fxcx=2;
										}
										if (htm_cx=="v")
										{
											fxcx=3;
										}
										if (htm_cx=="a")
										{
											fxcx=1;
										}
										if (htm_cx=="d")
										{
											fxcx=2;
										}
										if (htm_cx=="q")
										{
											fxcx=2;
										}
										// sd1.sort gets the left counts, tag table, number of
										// distinct left collocates, fxcx, the word and both
										// frequency totals, and returns sort as a list of
										// ArrayLists whose items are written one per line.
										sd1.sort(bjj1,cxdall,L_dpsl,fxcx,htm,zj_pc,zjpc,out sort);
										
					   					finalTxt.WriteLine("左搭配词\tZ值\t互信息\t共现次数\t词性");
		                    			foreach (object itemhj in sort) {
											ArrayList list2=(ArrayList)itemhj;
											foreach (object itemhj2 in list2) {
												
		                    					finalTxt.WriteLine(itemhj2.ToString());
											}
					          			}
										//清理集合，释放内存
										sort.Clear();
										finalTxt.Flush();
										finalTxt.Close();
										}
							
								DirectoryInfo CBML1=new DirectoryInfo(rl_dir+"\\right\\"+htm_cx+"\\");
								if (!CBML1.Exists)
								{
									CBML1.Create();
								}
								
					   					if (R_dpsl>0 && htm.IndexOfAny(Path.GetInvalidFileNameChars())<0)
										{
											FileStream finalfile = new FileStream(rl_dir+"\\right\\"+htm_cx+"\\" + htm + ".txt", FileMode.Create);
											StreamWriter finalTxt = new StreamWriter(finalfile, Encoding.UTF8);
										//进行搭配Z值、互信息统计计算
					       				
										
										int fxcx=2;
										if (htm_cx=="n")
										{
											fxcx=1;
										}
										if (htm_cx=="v")
										{
											fxcx=4;
										}
										if (htm_cx=="a")
										{
											fxcx=2;
										}
										if (htm_cx=="d")
										{
											fxcx=3;
										}
										if (htm_cx=="q")
										{
											fxcx=2;
										}
										// The call is the same as the left-side one, but with the
										// right collocates and their distinct count.
										sd1.sort(bjj2,cxdall,R_dpsl,fxcx,htm,zj_pc,zjpc,out sort);
										
					   					finalTxt.WriteLine("右搭配词\tZ值\t互信息\t共现次数\t词性");
		                    			foreach (object itemh2j in sort) {
											ArrayList list2=(ArrayList)itemh2j;
											foreach (object itemhj2 in list2) {
												
		                    					finalTxt.WriteLine(itemhj2.ToString());
											}
					          			}
										//清理集合，释放内存
										sort.Clear();
										finalTxt.Flush();
										finalTxt.Close();
										}
							}
				   			this.Invoke(new InvokeHandler(() => { progressBar8.PerformStep(); }));
						}//for each
						all.Clear();
						//清理集合，释放内存
						prcg.Clear();
						zjpc.Clear();
						zj_pc=0;
						this.Invoke(new InvokeHandler(() => { richTextBox9.AppendText("处理完成！统计结果保存在文件夹：" + rl_dir + "\r\n"); }));
					  	// Unlike the other UI updates, this message box is shown directly, not
					  	// through Invoke.
					  	System.Windows.Forms.MessageBox.Show("处理完成！");
						
						//打开新创建的并且包括搭配相关统计结果的文件夹
						try { System.Diagnostics.Process.Start(rl_dir); } catch { }
					}
					else
		      		{
	        			// Shown when ProcessDirectory found no files under the source folder.
	        			System.Windows.Forms.MessageBox.Show("未找到任何语料文件，请确保语料已经按文本文件格式保存。");
		      		}
					
				}
	      		else
	      		{
	        		System.Windows.Forms.MessageBox.Show("请打开或输入语料库所在文件夹路径！");
	      		}
			}
      		else
      		{
        		// Reached when either path is not absolute.
        		System.Windows.Forms.MessageBox.Show("请打开或输入语料库所在文件夹路径、保存结果所在文件夹路径！");
      		}
			
        }
    }
}
