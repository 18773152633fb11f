/*
 * Installs the add-on into a shared folder (Vars.IxdeRopath) and then into each CAD installation
 * the user checked, reporting progress to a UI_Progress window. copy first extracts every name in
 * Files from the executing assembly. It then loops over Vars.checkedIndex; for each entry of
 * Vars.acadList it picks plugin binaries by substrings of the entry's key (temp[2]), writes a
 * generated Lisp loader, splices a load call into the program's own Lisp file, patches the UI dll
 * config and copies shared files into the program folder (temp[1]). Vars.IxdeRopath,
 * Vars.PrintConfigFiles and the shared folder's contents are state carried from one step and entry
 * to the next, so later steps depend on files that earlier steps extracted or deleted. Afterwards
 * it writes a .in list, calls doRegister and, unless IsIxdeRoPDFPrinterInstalled reports true,
 * extracts the bundled PDF writer files and starts their Setup.exe silently.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using System.Windows;
using System.Xml;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using ObreRo.Class;
using System.Net.NetworkInformation;
using System.Management;

namespace ObreRo
{
    public partial class Copyfile
    {
        /// <summary>
        /// Runs the whole install on the calling thread. It returns false when the folder cannot be
        /// created or when any exception reaches the outer catch. It returns true otherwise,
        /// including the early return taken when the PDF printer is already present. A false result
        /// from folderControl does not return at all: it ends the process through Environment.Exit.
        /// </summary>
        public bool copy(UI_Progress uiprogress,System.Windows.Threading.Dispatcher _dispatcher)
        {
            // Any exception not handled by an inner catch lands in the final catch. Work already
            // done stays on disk: earlier entries keep their files, the current entry may be half
            // written, and all remaining entries are skipped before false is returned.
            try
            {
                // The caller's dispatcher is stored in the class field before any of the progress
                // threads below are started.
                dispatcher = _dispatcher;
                // This instance is used only for the per-entry doInstall call inside the main
                // loop.
                Regfun dataconfig = new Regfun();
                // Each run starts with an empty list. The print-config restore near the end of
                // each entry walks whatever the list holds by that point.
                Vars.PrintConfigFiles = new System.Collections.Generic.List<string>();
                String[] SelectedDriveLetter=null;
                // After this loop SelectedDriveLetter holds the entry for the last checked index.
                // It stays null when nothing is checked.
                foreach (int i in Vars.checkedIndex)
                {
                    SelectedDriveLetter = (String[])Vars.acadList[i];
                }
                deleteCUI();
                // Each label update runs on its own new thread, which is started and never joined.
                // These messages can therefore land in any order, both relative to each other and
                // to the copy work that follows.
                Thread threadprogress = new Thread(() =>
                        UpdateProgress(uiprogress.lbl_Progress, "Installerar..."));

                // The header thread below is started right after this one without waiting, so
                // either label may change first.
                threadprogress.Start();
                Thread threadprogress1 = new Thread(() =>
                      UpdateProgress(uiprogress.lbl_Header, "Installerar IxdeRo VVS för " + Vars.InstalledProductName + "..."));
                threadprogress1.Start();

                // The folder is created only when missing. If creation fails, for example for lack
                // of rights, the exception text is shown and the method returns false before any
                // file is written.
                if (!(System.IO.Directory.Exists(Vars.IxdeRopath)))
                {
                    try
                    {
                        System.IO.Directory.CreateDirectory(Vars.IxdeRopath);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        return false;
                    }

                }
                // folderControl is checked even when the directory was just created. When it
                // returns false, the message is shown and the whole process exits with code 0, so
                // no caller receives a return value.
                if (!(folderControl(Vars.IxdeRopath)))
                {
                    System.Windows.MessageBox.Show("Error: Unable to Create " + Vars.IxdeRopath.ToString() + " Folder", Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    Environment.Exit(0);
                }
                // The first log entry of the actual install. Everything after this point assumes
                // that Vars.IxdeRopath exists.
                Class.LogBL.WriteLog("Installerar...");
                // These are symbol library files. Only the progecad branch uses this list: it
                // extracts each file to Vars.IxdeRopath and also copies it into the program
                // folder.
                String[] extensions = { "VDON.slb", "don.slb", "Dons.slb", "ISOL.SLB", "S50-DET.SLB", "S55-DET.slb", "S57-DET.slb", "S57-DETE.slb", "S80-DET.SLB", "V50-2d.slb", "V50-I2D.SLB", "V57KDC.SLB", "V57KDG.slb", "V57KDLD.SLB", "V57KDR.SLB", "VS50-DET.slb", "VVSDG.SLB" };

               // Every install extracts all of these to Vars.IxdeRopath, whichever CAD programs
               // are selected. Names built from Vars.vvsfilename follow its current value. Each
               // entry adds one step to the progress count, including names that appear more than
               // once or in differing case.
               String[] Files = { "IxdeRoVVS_symbols.lsp", "IxdeRoVVS_Startup.exe", "knx.xml", "syscolc.xml", "KNXSLB.slb",
                                    "isocp2.shx",  "IxdeRo.dwt",  "Namnruta_BEAst.dwg",
                                    "IxdeRo_BEAst.dwt","IxdeRo MEGA PDF_Template.dwt","BSAB96-VVS.config","BH90-VVS.config","BH90_V2-VVS.config","IxdeRoVVSLine.config","VVSCustomSettings.config",
                                    "BH90-VVS-Driftkort.config",
                                    "POINT40-VVS.config",
                                    "VVSToolbar.scr","VVSToolbarpcad.scr", "IxdeRoVVS.chk", "IxdeRoVVS.install", "DotRas.dll",
                                    "IxdeRoVVS_getApplicationStatus.lsp", "IxdeRoRegister.exe",
                                    "MoreContent.html", "image001.jpg", "IxdeRoLicTransfer.exe",
                                    "IxdeRoVVS.ico","IxdeRoVVS.cui",
                                    "IXDERO_LICENSAVTAL_AVSEENDE_PROGRAMVARA.pdf","IxdeRo_VVS_manual.pdf",  "vvsd.dcl",
                                    "iso13567-1.config","iso13567-2.config",
                                    Vars.vvsfilename+".lsp",Vars.vvsfilename+".fas",Vars.vvsfilename+".mnu",Vars.vvsfilename+"_icad.mnu",Vars.vvsfilename+"_icon.mnu" ,
                                    "AxInterop.Slide.dll","Interop.Slide.dll","icondlg.dll","uninst.isu","properties.config","cproperties.config",
                                    "slides.xml","vquavito.dll",Vars.vvsfilename+".config",Vars.vvsfilename+"UI.dll.config",Vars.vvsfilename+".dll","TabControlEX.dll",
                                    "3dag-01.dwg", "3dag-02.dwg", "3dag-03.dwg", "3dag-04.dwg", "3dag-05.dwg", "3dag-06.dwg", "3dag-07.dwg", "3dag-08.dwg", "3dag-09.dwg", "3dag-10.dwg", "3dag-11.dwg", "3dag-12.dwg", "3dag-13.dwg", "3dag-14.dwg", "3dag-15.dwg", "3dag-16.dwg", "3dag-17.dwg", "3dag-18.dwg", "3dag-19.dwg", "3dag-20.dwg",
                                    "3du001.dwg", "3DU002.DWG", "3DU003.DWG", "3DU004.DWG", "3du005.dwg", "3DU006.DWG", "3du007.dwg", "3DU008.DWG", "3du009.dwg", "3DU010.DWG",
                                    "A0.dwg", "A1L.dwg", "A1LL.dwg", "A2L.dwg", "A2LL.dwg", "A3L.dwg", "A3LL.dwg", "A3S.dwg", "A3XL.dwg", "A4L.dwg", "A4S.dwg", "AIREXH.dwg", "AIREXHC.dwg", "AIREXHCR.dwg", "AIREXHCS.dwg", "AIRSUPL.dwg", "AIRSUPLC.dwg", "AIRSUPLCR.dwg", "AIRSUPLCS.dwg",
                                    "ANDRTXT.dwg", "ANDRTXT1.DWG", "ANDRTXT2.DWG", "ANDRTXT3.DWG", "ANDRTXT4.DWG", "ANDRTXT5.DWG", "BIDETT.dwg", "BKSID.DWG", "BT1050T.dwg", "BT1200T.dwg", "BT1300T.dwg", "BT1400T.dwg", "BT1500T.dwg", "BT1600T.dwg", "BT1700T.dwg",
                                    "BT1800T.dwg", "C-KEND.DWG", "CBN45C.dwg", "CBN45E.dwg", "CBN90C.dwg", "CBN90E.dwg", "CBS.dwg", "CBU45C.dwg", "CBU45E.dwg", "CBU90C.dwg", "CBU90E.dwg", "CCB15H.dwg", "CCB15V.dwg", "CCB15X.dwg", "CCB30H.dwg", "CCB30V.dwg", "CCB30X.dwg",
                                    "CCB45H.dwg", "CCB45HL.dwg", "CCB45V.dwg", "CCB45VL.dwg", "CCB45X.dwg", "CCB45XL.dwg", "CCB60H.dwg", "CCB60V.dwg", "CCB60X.dwg", "CCB90H.dwg", "CCB90HL.dwg", "CCB90V.dwg", "CCB90VL.dwg", "CCB90X.dwg", "CCB90XL.dwg",
                                    "CDD0608.dwg", "CDD0610.dwg", "CDD0806.dwg", "CDD0810.dwg", "CDD0812.dwg",  "CDD0816.dwg", "CDD1006.dwg", "CDD1008.dwg", "CDD1012.dwg", "CDD1016.dwg", "CDD1020.dwg", "CDD1208.dwg", "CDD1210.dwg", "CDD1216.dwg", "CDD1220.dwg","CDD1225.dwg",
                                    "CDD1608.dwg", "CDD1610.dwg", "CDD1612.dwg", "CDD1620.dwg", "CDD1625.dwg", "CDD1631.dwg", "CDD2010.dwg", "CDD2012.dwg", "CDD2016.dwg", "CDD2025.dwg", "CDD2031.dwg", "CDD2040.dwg", "CDD2512.dwg", "CDD2516.dwg", "CDD2520.dwg", "CDD2531.dwg","CDD2540.dwg",
                                    "CDD3116.dwg", "CDD3120.dwg", "CDD3125.dwg", "CDD3140.dwg", "CDD3150.dwg", "CDD3163.dwg", "CDD4020.dwg", "CDD4025.dwg", "CDD4031.dwg", "CDD4050.dwg", "CDD4063.dwg", "CDD5025.dwg", "CDD5031.dwg", "CDD5040.dwg", "CDD5063.dwg", "CDD6331.dwg",
                                    "CDD6340.dwg", "CDD6350.dwg", "CD1100.dwg", "CD1200.dwg", "CD1400.dwg", "CD150.dwg", "CDN1.dwg", "CDN2.dwg", "CDN3.dwg", "CDN4.dwg", "CDN5.dwg", "CDN6.dwg", "CDRHA11.dwg", "CDRHA12.dwg", "CDRHA13.dwg", "CDRHA3.dwg", "CDRHA4.dwg","CKSF45.dwg",
                                    "CKSF45F.dwg", "CKSF90.dwg", "CKSF90F.dwg", "CKSFD.DWG", "CKSFI.DWG", "CKSFO.DWG", "CKSFU.DWG", "CKST45.dwg", "CKST45F.dwg", "CKST90.dwg", "CKST90F.dwg", "CKSTD.DWG", "CKSTI.DWG", "CKSTO.DWG", "CKSTU.DWG", "CLEANER.dwg",
                                    "CRAVGREN4N.dwg", "CRAVGREN4U.dwg", "CRAVGRENN.dwg", "CRAVGRENU.dwg", "crlp.dwg", "CRLS.DWG", "CTS.dwg", "DBLANDF.dwg", "DBLANDP.DWG", "DBLANDS.dwg", "DBSID.DWG", "DUBLANDF.DWG", "DUBLANDP.DWG", "DUBLANDS.DWG", "ED-600-001.dwg", "ED-600-002.dwg",
                                    "ED-600-003.dwg", "ED-600-006.dwg", "ED-600-007.dwg", "ED-600-010.dwg", "ED-600-011.dwg", "ED-600-0111.dwg", "ED-600-012.dwg", "ED-600-0121.dwg", "ED-600-013.dwg", "ED-600-014.dwg", "ED-600-015.dwg", "ED-600-016.dwg", "ED-600-017.dwg", "ED-600-018.dwg", "ED-600-019.dwg", "ED-600-020.dwg", "ED-KNX-0001.dwg", "ED-KNX-0002.dwg", "ED-KNX-0003.dwg", "ED-KNX-0004.dwg",
                                    "ED-KNX-0005.dwg", "ED-KNX-0006.dwg", "ED-KNX-0007.dwg", "ED-KNX-0008.dwg", "ED-KNX-0009.dwg", "ED-KNX-0010.dwg", "ED-KNX-0011.dwg", "ED-KNX-0012.dwg", "ED-KNX-0013.dwg", "ED-KNX-0014.dwg", "ED-KNX-0015.dwg", "ED-KNX-0016.dwg", "ED-KNX-0017.dwg", "ED-KNX-0018.dwg", "ED-KNX-0019.dwg", "ED-KNX-0020.dwg", "ED-KNX-0021.dwg",
                                    "ED-KNX-0022.dwg", "ED-KNX-0023.dwg", "ED-KNX-0024.dwg", "ED-KNX-0025.dwg", "ED-KNX-0026.dwg", "ED-KNX-0027.dwg", "ED-KNX-0028.dwg", "ED-KNX-0029.dwg", "ED-KNX-0030.dwg", "ED-KNX-0031.dwg", "ED-KNX-0032.dwg", "ED-KNX-0033.dwg", "ED-KNX-0034.dwg", "ED-KNX-0035.dwg", "ED-KNX-0036.dwg", "ED-KNX-0037.dwg", "ED-KNX-0038.dwg", "ED-KNX-0039.dwg", "ED-KNX-0040.dwg", "ED-KNX-0041.dwg", "ED-KNX-0042.dwg", "ED-KNX-0043.dwg",
                                    "ED-KNX-0044.dwg", "ED-KNX-0045.dwg", "ED-KNX-0046.dwg", "ED-KNX-0047.dwg", "ED-KNX-0048.dwg", "ED-KNX-0049.dwg", "ED-KNX-0050.dwg", "ED-KNX-0051.dwg", "ED-KNX-0052.dwg", "ED-KNX-0053.dwg", "ED-KNX-0054.dwg", "ED-KNX-0055.dwg", "ED-KNX-0056.dwg", "ED-KNX-0057.dwg", "ED-KNX-0058.dwg", "ED-KNX-0059.dwg", "ED-KNX-0060.dwg", "ED-KNX-0061.dwg", "ED-KNX-0062.dwg", "ED-KNX-0063.dwg", "ED-KNX-0064.dwg", "ED-KNX-0065.dwg",
                                    "ED-KNX-0066.dwg", "ED-KNX-0068.dwg", "ED-KNX-0069.dwg", "ED-KNX-00691.dwg", "ED-KNX-00692.dwg", "ED-KNX-00693.dwg", "ED-KNX-00694.dwg", "ED-KNX-0070.dwg", "ED-KNX-0071.dwg", "ED-KNX-0072.dwg", "ED-KNX-0073.dwg", "ED-KNX-0074.dwg", "ED-KNX-0075.dwg", "ED-KNX-0076.dwg", "ED-KNX-0077.dwg", "ED-KNX-M001.dwg", "ED-KNX-M002.dwg", "ED-KNX-M003.dwg", "ED-KNX-M004.dwg", "ED-KNX-M005.dwg", "ED-KNX-M006.dwg", "ED-KNX-M007.dwg", "F-10-25.DWG", "F-12-30.DWG",
                                    "F-16-40.dwg", "F-20-50.DWG", "F-25-60.DWG", "F-31-60.DWG", "F-FPIL1.DWG", "F-FPIL2.DWG", "F-FPIL2V.DWG", "F-FPIL3.DWG", "F-FPIL4.DWG", "F-TPIL1.DWG", "F-TPIL2.DWG", "F-TPIL2V.DWG", "F-TPIL3.DWG", "F-TPIL4.DWG", "F125-20.DWG", "F160-30.DWG", "F160-40.DWG", "F200-30.DWG", "F200-50.DWG", "F250-40.DWG", "F250-50.DWG", "F315-50.DWG", "F315-60.DWG", "FC10-25.DWG", "FC12-25.DWG", "FC16-40.DWG", "FC20-40.DWG",
                                    "FC25-63.DWG", "FC31-63.dwg", "FD100.DWG", "FD100S.DWG", "FD125.DWG", "FD125S.DWG", "FD160.DWG", "FD160S.DWG", "FD200.DWG", "FD200S.DWG", "FD250.DWG", "FD250S.DWG", "FDGALLER.dwg", "FTVS500.dwg", "FTVS560.dwg", "FTVS650.dwg", "HD2d_dot.dwg", "HD2D_DOTK.dwg", "HD2D_DOTKS.dwg", "HD2D_DOTS.dwg", "HD2d_ring.dwg", "HD2D_RINGK.dwg", "HD2D_RINGKS.dwg", "HD2D_RINGS.dwg", "hd5010.dwg", "hd5010D.dwg", "hd5011.dwg",
                                    "hd5011D.dwg", "hd5021.dwg", "hd5021R.dwg", "hd5022.dwg", "hd5022D.dwg", "hd5022R.dwg", "hd5022RD.dwg", "hd5023.dwg", "hd5023D.dwg", "hd5024.dwg", "hd5024D.dwg", "hd5025.dwg", "hd5025D.dwg", "hd5026.dwg", "hd5026D.dwg", "hd5027.dwg", "hd5027D.dwg", "hd5028.dwg", "hd5028D.dwg", "hd5029.dwg", "hd5029D.dwg", "hd5030.dwg", "hd5030D.dwg", "hd5031.dwg", "hd5031D.dwg", "HD5032.dwg", "HD5032D.dwg", "HD5050.dwg",
                                    "HD5051.dwg", "HD5052.dwg", "HD50521.dwg", "HD50522.dwg", "HD50523.dwg", "HD5053.dwg", "HD5053EX.dwg", "HD5053NEW.dwg", "HD5053S.dwg", "HD5054.dwg", "HD5055.dwg", "HD5056.dwg", "HD5057.dwg", "HD5058.dwg", "HD5059.dwg", "HD5060.dwg", "HD5061.dwg", "hd5062.dwg", "hd5062D.dwg", "HD5063.dwg", "HD5064.dwg", "HD5065.dwg", "HD5066.dwg", "HD5070.dwg", "HD5071.dwg", "HD5072.dwg", "HD5073.dwg", "hd5710r.dwg",
                                    "hd5710s.dwg", "hd5711r.dwg", "hd5711s.dwg", "hd5712r.dwg", "hd5712s.dwg", "hd5713r.dwg", "hd5713s.dwg", "hd5714r.dwg", "hd5714s.dwg", "hd5715r.dwg", "hd5715s.dwg", "hd5716r.dwg", "hd5716s.dwg", "hd5717r.dwg", "hd5717s.dwg", "hd5718r.dwg", "hd5718s.dwg", "hd5719r.dwg", "hd5719s.dwg", "hd5720r.dwg", "hd5720s.dwg", "hd5721r.dwg", "hd5721s.dwg", "hd5722r.dwg", "hd5722s.dwg", "hd5723r.dwg", "hd5723s.dwg",
                                    "hd5725r.dwg", "hd5725s.dwg", "hd5726r.dwg", "hd5726s.dwg", "hd5727r.dwg", "hd5727s.dwg", "hd5728r.dwg", "hd5728s.dwg", "HD8010.dwg", "HD8010V.dwg", "HD8011.dwg", "HD8011V.dwg", "HD8012.dwg", "HD8012V.dwg", "HD8013.dwg", "HD8013V.dwg", "HD8014.dwg", "HD8014V.dwg", "HD8015.dwg", "HD8015V.dwg", "HD8016.dwg", "HD80161.DWG", "HD80162.DWG", "HD80163.DWG", "HD8016V.dwg", "HD8017.dwg", "HD8020.dwg", "HD8020V.dwg", "HD8021.dwg", "HD8021V.dwg", "HD8022.dwg",
                                    "HD8022V.dwg", "HD8023.dwg", "HD8023V.dwg", "HD8024.dwg", "HD8024V.dwg", "HD8025.dwg", "HD8025V.dwg", "HD8026.dwg", "HD8026V.dwg", "HD8027.dwg", "HD8027V.dwg", "HD8028.DWG", "HD8029.DWG", "HD8030.DWG", "HD8031.DWG", "HD8032.DWG", "HD8033.DWG", "hd8034.DWG", "HD8035.DWG", "HD8037.DWG", "HD8039.dwg", "HD80401.dwg", "HD80402.dwg", "HD80403.dwg", "HD80411.dwg", "HD80412.dwg", "HD80413.dwg", "HD80421.dwg",
                                    "HD80422.dwg", "HD80423.dwg", "HDB-CAP.dwg", "HDB-CAPP.dwg", "HDB-STAP.dwg", "HDB-TAP.dwg", "HDB-TEE.dwg", "HDB-XTEE.dwg", "HDDK01.dwg", "HDDK02.dwg", "HDDK03.dwg", "HDDK04.dwg", "hddk05.dwg", "HDDK23.dwg", "HDDK24.dwg", "HDDK25.dwg", "HDDK33.dwg", "HDDK34.dwg", "HDDK35.dwg", "HDDK43.dwg", "HDDK44.dwg", "HDDK45.dwg", "HDDK53.dwg", "HDDK54.dwg", "HDDK55.dwg", "HDFALLH.dwg", "HDFALLV.dwg", "HDline.dwg", "HDSpri01.dwg", "HDSpri02.dwg",
                                    "HDSpri03.dwg", "HDSpri04.dwg", "HDSpri05.dwg", "HDSpri06.dwg", "HDSpri07.dwg", "HDSpri08.dwg", "HDSpri09.dwg", "HDSpri10.dwg", "HDSpri11.dwg", "HDSpri12.dwg", "HDVS30.DWG", "HDVS31.DWG", "HDVS312.DWG", "HDVS313.DWG", "HDVS32.DWG", "HDVS33.DWG", "HDVS34.DWG", "HDVS35.dwg", "HDVS36.DWG", "HDVS37.dwg", "HDVS39.DWG", "HDVS40.dwg", "HDVS41.DWG", "HDVS42.DWG", "HDVS43.DWG", "HDVS44.DWG", "HDVS45.DWG", "HDVS46.dwg", "HDVS47.DWG",
                                    "HDVS48.DWG", "HDVS49.DWG", "HDVSFS1.DWG", "HDVSFS10.DWG", "HDVSFS2.DWG", "HDVSFS3.DWG", "HDVSFS4.DWG", "HDVSFS5.DWG", "HDVSFS6.DWG", "HDVSFS7.DWG", "HDVSFS8.DWG", "HDVSFS9.DWG", "HISO100.dwg", "HISO120.dwg", "HISO150.dwg", "HISO180.dwg", "HISO210.dwg", "HISO280.dwg", "HISO30.dwg", "HISO320.dwg", "HISO360.dwg", "HISO40.dwg", "HISO50.dwg", "HISO60.dwg", "HISO80.dwg", "HISOL110.dwg", "HISOL114.dwg", "HISOL130.dwg",
                                    "HISOL140.dwg", "HISOL150.dwg", "HISOL160.dwg", "HISOL170.dwg", "HISOL510.dwg", "HISOL514.dwg", "hisol530.dwg", "HISOL540.dwg", "HISOL550.dwg", "HISOL560.dwg", "HISOL570.dwg", "H_PIL.DWG", "H_SPIL.DWG", "k1-1.dwg", "k1-2.dwg", "k1-4.dwg", "k1-5.dwg", "k1-6.dwg", "k10-1.dwg", "k10-2.dwg", "k10-3.dwg", "k10-4.dwg", "k10-5.dwg", "k10-6.dwg", "k10-7.dwg", "k11-1.dwg", "k11-10.dwg", "k11-11.dwg", "k11-12.dwg", "k11-13.dwg",
                                    "k11-14.dwg", "k11-15.dwg", "k11-16.dwg", "k11-17.dwg", "k11-18.dwg", "k11-2.dwg", "k11-3.dwg", "k11-4.dwg", "k11-5.dwg", "k11-6.dwg", "k11-7.dwg", "k11-8.dwg", "k11-9.dwg", "k12-1.dwg", "k12-2.dwg", "k12-3.dwg", "k12-4.dwg", "k12-5.dwg", "k12-6.dwg", "k12-7.dwg", "k13-1.dwg", "k13-2.dwg", "k13-3.dwg", "k14-1.dwg", "k14-2.dwg", "k15-1.dwg", "k15-10.dwg", "k15-2.dwg", "k15-3.dwg", "k15-4.dwg", "k15-5.dwg",
                                    "k15-6.dwg", "k15-7.dwg", "k15-8.dwg", "k15-9.dwg", "k16-1.dwg", "k16-10.dwg", "k16-11.dwg", "k16-12.dwg", "k16-2.dwg", "k16-3.dwg", "k16-4.dwg", "k16-5.dwg", "k16-6.dwg", "k16-7.dwg", "k16-8.dwg", "k16-9.dwg", "k17-1.dwg", "k17-2.dwg", "k18-1.dwg", "k19-1.dwg", "k19-2.dwg", "k2-1.dwg", "k2-10.dwg", "k2-11.dwg", "k2-12.dwg", "k2-13.dwg", "k2-14.dwg", "k2-15.dwg", "k2-16.dwg", "k2-2.dwg", "k2-3.dwg", "k2-4.dwg",
                                    "k2-5.dwg", "k2-6.dwg", "k2-7.dwg", "k2-8.dwg", "k2-9.dwg", "k20-1.dwg", "k20-2.dwg", "k20-3.dwg", "k20-4.dwg", "k20-5.dwg", "k20-6.dwg", "k20-7.dwg", "k20-8.dwg", "k3-1.dwg", "k3-2.dwg", "k3-3.dwg", "k3-4.dwg", "k3-5.dwg", "k4-1.dwg", "k4-2.dwg", "k4-3.dwg", "k4-4.dwg", "k5-1.dwg", "k5-2.dwg", "k5-3.dwg", "k5-4.dwg", "k6-1.dwg", "k6-10.dwg", "k6-11.dwg", "k6-12.dwg", "k6-13.dwg", "k6-14.dwg", "k6-15.dwg", "k6-16.dwg", "k6-17.dwg", "k6-18.dwg",
                                    "k6-19.dwg", "k6-2.dwg", "k6-20.dwg", "k6-21.dwg", "k6-22.dwg", "k6-23.dwg", "k6-24.dwg", "k6-25.dwg", "k6-26.dwg", "k6-27.dwg", "k6-28.dwg", "k6-29.dwg", "k6-3.dwg", "k6-30.dwg", "k6-31.dwg", "k6-4.dwg", "k6-5.dwg", "k6-6.dwg", "k6-7.dwg", "k6-8.dwg", "k6-9.dwg", "k7-1.dwg", "k7-10.dwg", "k7-11.dwg", "k7-12.dwg", "k7-2.dwg", "k7-4.dwg", "k7-5.dwg", "k7-6.dwg", "k7-7.dwg", "k7-8.dwg", "k7-9.dwg", "k8-1.dwg", "k8-2.dwg", "k8-3.dwg", "k8-4.dwg",
                                    "k8-5.dwg", "k8-6.dwg", "k8-7.dwg", "k9-1.dwg", "k9-10.dwg", "k9-2.dwg", "k9-3.dwg", "k9-4.dwg", "k9-6.dwg", "k9-7.dwg", "k9-8.dwg", "k9-9.dwg", "KFLAKTCP.DWG", "KFLAKTR.DWG", "KFLAKTRP.DWG", "KVBCP.DWG", "KVBCS.DWG", "KVBRP.DWG", "KVBRS.DWG", "LD308-3.DWG", "LD308-5.DWG", "LD308-6.DWG", "LD310-10.DWG", "LD310-3.DWG", "LD310-5.DWG", "LD310-6.DWG", "LD310-9.DWG", "LD312-10.DWG", "LD312-3.DWG", "LD312-5.DWG", "LD312-6.DWG",
                                    "LD312-9.DWG", "LD316-10.DWG", "LD316-3.DWG", "LD316-5.DWG", "LD316-6.DWG", "LD316-9.DWG", "LD320-10.DWG", "LD320-3.DWG", "LD320-5.DWG", "LD320-6.DWG", "LD320-9.DWG", "LD325-10.DWG", "LD325-3.DWG", "LD325-5.DWG", "LD325-6.DWG", "LD325-9.DWG", "LD331-10.DWG", "LD331-5.DWG", "LD331-6.DWG", "LD331-9.DWG", "LD610-10.DWG", "LD610-12.DWG", "LD610-5.DWG", "LD610-6.DWG", "LD610-9.DWG", "LD612-10.DWG", "LD612-12.DWG", "LD612-5.DWG", "LD612-6.DWG",
                                    "LD612-9.DWG", "LD616-10.DWG", "LD616-12.DWG", "LD616-5.DWG", "LD616-6.DWG", "LD616-9.DWG", "LD620-10.DWG", "LD620-12.DWG", "LD620-5.DWG", "LD620-6.DWG", "LD620-9.DWG", "LD625-10.DWG", "LD625-12.DWG", "LD625-5.dwg", "LD625-6.dwg", "LD625-9.DWG", "LD631-10.DWG", "LD631-12.DWG", "LD631-5.DWG", "LD631-6.DWG", "LD631-9.DWG", "LD640-10.DWG", "LD640-12.DWG", "LD640-5.DWG", "LD640-9.DWG", "LD650-10.DWG", "LD650-12.DWG", "LD650-5.DWG", "LD650-9.DWG", "LD663-10.DWG",
                                    "LD663-12.DWG", "LD663-5.DWG", "LD663-9.DWG", "LD680-10.dwg", "LD680-12.DWG", "LD680-5.dwg", "LD680-9.dwg", "LR00.dwg", "LR10010.DWG", "LR10012.DWG", "LR10050.DWG", "LR10060.DWG", "LR10090.DWG", "LR3010.DWG", "LR3012.DWG", "LR3050.DWG", "LR3060.DWG", "LR3090.DWG", "LR4010.DWG", "LR4012.DWG", "LR4050.DWG", "LR4060.DWG", "LR4090.DWG", "LR5010.DWG", "LR5012.DWG", "LR5050.DWG", "LR5060.DWG", "LR5090.DWG", "LR6010.DWG", "LR6012.DWG", "LR6050.DWG", "LR6060.DWG",
                                    "LR6090.DWG", "LR7010.DWG", "LR7012.DWG", "LR7050.DWG", "LR7060.DWG", "LR7090.DWG", "LR8010.DWG", "LR8012.DWG", "LR8050.DWG", "LR8060.DWG", "LR8090.DWG", "LR9010.DWG", "LR9012.DWG", "LR9050.DWG", "LR9060.DWG", "LR9090.DWG", "MIXTAP.dwg", "MIXTAP120.dwg", "MIXTAP140.dwg", "MIXTAP160.dwg", "NAVN.dwg", "NAVU.dwg", "NIVAN.dwg", "NIVAU.dwg", "OD100.dwg", "OD125.dwg", "OD160.dwg", "OD200.dwg", "OD300.dwg", "OD400.dwg", "OD500.dwg", "OD600.dwg",
                                    "OD700.dwg", "OD800.dwg","R-KEND.DWG", "RB15H.dwg", "RB15V.dwg", "RB15X.dwg", "RB30H.dwg", "RB30V.dwg", "RB30X.dwg", "RB45H.dwg", "RB45V.dwg", "RB60H.dwg", "RB60V.dwg", "RB60X.dwg", "RB90H.dwg", "RB90HA.dwg", "RB90HR.dwg", "RB90V.dwg", "RB90VA.dwg", "RB90VR.dwg", "RB90X.dwg", "RB90XA.dwg", "RB90XR.dwg", "RBN45E.dwg", "RBN45S.dwg", "RBN90E.dwg", "RBN90S.dwg", "RBS.dwg", "RBU45E.dwg", "RBU45S.dwg", "RBU90E.dwg", "RBU90S.dwg", "REF1.dwg", "REF2.dwg", "REF3.dwg", "REF4.dwg",
                                    "REF5.dwg", "REF6.dwg", "REF7.dwg", "REVPIL.dwg", "RKSF45.dwg", "RKSF45F.dwg", "RKSF90.dwg", "RKSF90F.dwg", "RKSFD.DWG", "RKSFI.DWG", "RKSFO.DWG", "RKSFU.DWG", "RKST45.dwg", "RKST45F.dwg", "RKST90.dwg", "RKST90F.dwg", "RKSTD.DWG", "RKSTI.DWG", "RKSTO.DWG", "RKSTU.DWG", "RRAVGRENN.dwg", "RRAVGRENU.dwg", "RT00.DWG", "RT11.DWG", "RT22.DWG", "RT33.DWG", "RT44.DWG", "RTS.dwg", "RTSJ.dwg", "SBIDE.DWG", "SBIDEF.DWG",
                                    "SBK1300.DWG", "SBK1400.DWG", "SBK1500.DWG", "SBK1600.DWG", "SBK1700.DWG", "SDISKB12.DWG", "SDISKB14.DWG", "SDISKB16.DWG", "SDUSCHK8.DWG", "SDUSCHK9.DWG", "SHOWERTRAY88.dwg", "SHOWERTRAY97.dwg", "SHOWERTRAY99.dwg", "SINK12.dwg", "SINK14.dwg", "SINK16.dwg", "STVS500.DWG", "STVS560.DWG", "STVS650.DWG", "SUBACK.DWG", "SUBACKF.DWG", "SURINO.DWG", "SURINOF.DWG", "SWCG.dwg", "SWCGF.dwg", "SWCV.dwg", "SWCVF.dwg", "SYSPIL1S.dwg",
                                    "SYSPIL2.DWG", "SYSPIL3.DWG", "T-10-25.DWG", "T-10-25S.DWG", "T-12-30.DWG", "T-12-30S.DWG", "T-16-40.DWG", "T-16-40S.DWG", "T-20-50.dwg", "T-20-50S.DWG", "T-25-60.dwg", "T-25-60S.DWG", "T-31-60.DWG", "T-31-60S.DWG", "T125-20.DWG", "T160-30.DWG", "T160-40.DWG", "T200-30.DWG", "T200-50.DWG", "T250-40.DWG", "T250-50.DWG", "T315-50.DWG", "T315-60.DWG", "T125-20S.DWG", "T160-30S.DWG", "T160-40S.DWG", "T200-30S.DWG", "T200-50S.DWG", "T250-40S.DWG",
                                    "T250-50S.DWG", "T315-50S.DWG", "T315-60S.DWG", "TBLANDF.dwg", "TBLANDP.dwg", "TBLANDS.dwg", "TC10-25.DWG", "TC10-25S.DWG", "TC12-25.DWG", "TC12-25S.DWG", "TC16-40.DWG", "TC16-40S.DWG", "TC20-40.DWG", "TC20-40S.DWG", "TC25-63.DWG", "TC25-63S.DWG", "TC31-63.DWG", "TC31-63S.DWG", "TDGALLER.dwg", "TDKBAFF.DWG", "TDLIHOP.dwg", "TDLIHOS.DWG", "TDLIHRP.dwg", "TDLIREP.dwg", "TDLIRUP.dwg", "URINALBOWLT.dwg", "V-REF1.dwg", "V-REF2.dwg",
                                    "V-REF3.dwg", "V-REF4.dwg", "V-REF5.dwg", "V-REF6.dwg", "V-REF7.dwg", "VISO100.dwg", "VISO120.dwg", "VISO150.dwg", "VISO180.dwg", "VISO210.dwg", "VISO280.dwg", "VISO30.dwg", "VISO320.dwg", "VISO360.dwg", "VISO40.dwg", "VISO50.dwg", "VISO60.dwg", "VISO80.dwg", "VISOL110.dwg", "VISOL114.dwg", "VISOL130.dwg", "VISOL140.dwg", "VISOL150.dwg", "VISOL160.dwg", "VISOL170.dwg", "VISOL510.dwg", "VISOL514.dwg", "VISOL530.dwg", "VISOL540.dwg", "VISOL550.dwg", "VISOL560.dwg", "VISOL570.dwg",
                                    "vritnhu1.dwg", "vritnhu2.dwg", "vritnhu3.dwg", "vritnhu4.dwg", "VRITSTAT.DWG", "VSHTORK1.DWG", "VSHTORK2.DWG", "VSHTORK3.DWG", "VVSTM.dwg", "V_PIL.dwg", "V_SPIL.dwg", "WASHBASIN400T.dwg", "WASHBASIN495T.dwg", "WASHBASIN580RT.dwg", "WASHBASIN580T.dwg", "WASHBASIN640RT.dwg", "WASHBASIN680T.dwg", "WCMINIT.dwg", "WCT.dwg","CCBK90H.dwg","CCBK90V.dwg","CCBK90X.dwg","FlowA1.dwg",
                                    "FlowA2.dwg","FlowA3.dwg","TM08.DWG","TM10.DWG","TM12.DWG","TM16.DWG","TM20.DWG","TM25.DWG","TM31.DWG","TM40.DWG","TM50.DWG","TM63.DWG","TR08.DWG","TR10.DWG","TR12.DWG","TR16.DWG","TR20.DWG","TR25.DWG",
                                    "TR31.DWG","TR40.DWG","TR50.DWG","TR63.DWG","TS08.dwg","TS10.dwg","TS12.dwg","TS16.dwg","TS20.dwg","TS25.dwg","TS31.dwg","TS40.dwg","TS50.dwg","TS63.dwg","SWCVHF.dwg","SWCVHS.dwg","WCVHT.dwg","WCVHCON.dwg",
                                    "HD5056D.dwg","HD5058D.dwg","HD5060D.dwg","HD5061D.dwg","HD5065D.dwg","HD5066D.dwg","LTHD5050.dwg","HD5050D.dwg"
                                    ,"ANSL-230200.dwg","ANSL-310260.dwg","ANSL-380310.dwg","ANSL-460380.dwg","ANSL-560460.dwg","ANSL-700540.dwg","ANSL-860540.dwg","BPOST.dwg",
                                    "BSR12-1000.dwg","BSR12-1050.dwg","BSR12-1100.dwg","BSR12-1150.dwg","BSR12-1200.dwg","BSR12-200.dwg","BSR12-250.dwg","BSR12-300.dwg","BSR12-350.dwg",
                                    "BSR12-400.dwg","BSR12-450.dwg","BSR12-500.dwg","BSR12-550.dwg","BSR12-600.dwg","BSR12-650.dwg","BSR12-700.dwg","BSR12-750.dwg","BSR12-800.dwg","BSR12-850.dwg","BSR12-900.dwg",
                                    "BSR12-950.dwg","BSR6-200.dwg","BSR6-250.dwg","BSR6-300.dwg","BSR6-350.dwg","BSR6-400.dwg","BSR6-450.dwg","BSR6-500.dwg","BSR6-550.dwg","BSR6-600.dwg","BSR6-650.dwg","BSR6-700.dwg","BSR6-750.dwg",
                                    "BSR6-800.dwg","BSSP12-10.dwg","BSSP12-12.dwg","BSSP12-16.dwg","BSSP12-20.dwg","BSSP12-25.dwg","BSSP12-31.dwg","BSSP12-40.dwg","BSSP12-50.dwg","BSSP12-63.dwg","BSSP6-10.dwg",
                                    "BSSP6-12.dwg","BSSP6-16.dwg","BSSP6-20.dwg","BSSP6-25.dwg","BSSP6-31.dwg","BSSP6-40.dwg","BSSP6-50.dwg","BSSP6-63.dwg","CDD10001250.dwg","CDD1000500.dwg","CDD1000630.dwg",
                                    "CDD1000800.dwg","CDD12501000.dwg","CDD1250630.dwg","CDD1250800.dwg","CDD400800.dwg","CDD4020.dwg","CDD5001000.dwg","CDD500800.dwg","CDD5040.dwg","CDD6301000.dwg",
                                    "CDD6301250.dwg","CDD630800.dwg","CDD6350.dwg","CDD8001000.dwg","CDD8001250.dwg","CDD800400.dwg","CDD800500.dwg","CDD800630.dwg","F-10-20.dwg","F-10-25.dwg","F-12-30.dwg",
                                    "F-16-40.dwg","F-20-50.dwg","F-25-60.dwg","FC10-16.dwg", "FC10-20.dwg","FC12-25.dwg","FC16-30.dwg","FC20-40.dwg","FC25-50.dwg","FC31-63.dwg","HD5071.dwg","SPR-100.dwg","SPR-125.dwg",
                                    "SPR-160.dwg","SPR-160160.dwg","SPR-200.dwg","SPR-200200.dwg","SPR-250.dwg","SPR-250250.dwg","SPR-300.dwg","SPR-300300.dwg","SPR-350.dwg","SPR-350350.dwg","SPR-400.dwg","SPR-400400.dwg",
                                    "SPR-450.dwg","SPR-450450.dwg","SPR-500.dwg","SPR-500500.dwg","SPR-600.dwg","SPR-600600.dwg","SPR-700.dwg","SPR-800.dwg","T-10-20.dwg","T-10-25.dwg","T-12-30.dwg","T-16-40.dwg",
                                    "T-20-50.dwg","T-25-60.dwg","TC10-16.dwg","TC10-20.dwg","TC12-25.dwg","TC16-30.dwg","TC20-40.dwg","TC25-50.dwg","TC31-63.dwg"
                                 };

               // Top-level files of the PDF writer package, 17 entries. They are extracted into
               // IxdeRoPDFWriter only when the printer is not yet installed.
               String[] custpdffiles = {"Converter.exe", "CPWriter2.exe", "custmon32i.dll","custmon64i.dll",
                                        "custmoni.dll", "PDFWrite.rsp", "pdfwriter.exe", "pdfwriter32.exe",
                                        "pdfwriter64.exe", "Preferences.exe", "Readme.htm", "Setup.exe", "Setup.inf", "SETUP.INI", "unInstpw.exe", "unInstpw64.exe","cutepdfwriter.ico"};

               // Files for the IxdeRoPDFWriter\Driver subfolder, 12 entries.
               String[] custpdffiles1 = {"CUSTPDFW.PPD", "CUSTPDFW.SPD", "FONTS.MFM", "ICONLIB.DLL", "PS5UI.DLL" , "PSCRIPT.DRV",
                                        "PSCRIPT.HLP", "PSCRIPT.INI", "PSCRIPT.NTF", "PSCRIPT5.DLL", "PSMON.DLL", "TESTPS.TXT"};

               // Files for Driver\X64, 4 entries. Each name also appears in custpdffiles1, but
               // these are extracted through their own helper into the X64 folder.
               String[] custpdffiles2 = { "PS5UI.DLL", "PSCRIPT.HLP", "PSCRIPT.NTF", "PSCRIPT5.DLL" };

               String[] acadFiles_V18_2 = { "IxdeRoVVS_CBATTE.lsp", "IxdeRo_BAtte_V4-22-01.lsp", "IxdeRoBATTE_v10.scr", "IxdeRoBATTE_v11.lsp" ,"IxdeRoBATTEUI.dll"
                                            ,"DemoApplication.exe"
                                        ,"DocumentFormat.OpenXml.dll"
                                        ,"EPPlus.dll"
                                        ,"EPPlus.Interfaces.dll"
                                        ,"EPPlus.System.Drawing.dll"
                                        ,"ExcelUtility.dll"
                                        ,"FilterDataGrid.dll"
               };
               

               // The flag is cleared at the start of each run. It becomes true again only just
               // before Setup.exe is launched at the end.
               Vars.cutepdfistalled = false;
                // When the printer is already present, the three lists are emptied. This shrinks
                // every progress denominator to Files.Length and makes the three PDF loops do
                // nothing; the method also returns before reaching them. Example: with the printer
                // present, the last file in Files reports Files.Length * 100 / Files.Length = 100.
                if (IsIxdeRoPDFPrinterInstalled())
                {
                    custpdffiles = new String[0];
                    custpdffiles1 = new String[0];
                    custpdffiles2 = new String[0];
                }

                // The executing assembly is the single resource source handed to every readRes,
                // readResDest and copyCUSTPDFW helper call in this method.
                System.Reflection.Assembly myAssemb = Assembly.GetExecutingAssembly();
                String[] resources = myAssemb.GetManifestResourceNames();
                ArrayList list = new ArrayList();
                // The progress counter starts at 1, so the first file already reports a nonzero
                // value. It continues across the PDF loops; the progecad branch resets it to
                // Files.Length + 1.
                int tempI = 1;
                // This pass must come before the per-entry loop. That loop reads many of these
                // files back from Vars.IxdeRopath, among them the UI dll config, vquavito.dll,
                // isocp2.shx, TabControlEX.dll and IxdeRoVVS.install.
                foreach (String item in Files)
                {
                    readRes(item, Vars.IxdeRopath.ToString(), myAssemb);
                    // C# gives each foreach iteration its own item variable. Each label thread
                    // therefore shows the name it was created for, even if it runs after the loop
                    // has moved on.
                    Thread threadprogress3 = new Thread(() =>
                            UpdateProgress(uiprogress.lbl_Progress, "Kopiera filer: " + item + "..."));
                    threadprogress3.Start();
                    // The log path is Vars.IxdeRopath plus the name with no separator, so the log
                    // text depends on whether the path already ends with a backslash.
                    Class.LogBL.WriteLog("Kopiera filer: " + Vars.IxdeRopath.ToString() + item + "...");
                    AppendToRichTextBox(uiprogress.richtbk_Progress, "Kopiera filer: " + new FileInfo(Vars.IxdeRopath.ToString() + item).FullName);
                    // tempI is copied to a local so that the lambda keeps this iteration's value;
                    // capturing tempI itself would show whatever it had reached when the thread
                    // ran. Example: with Files.Length 500 and no printer installed, the
                    // denominator is 533 and the 10th file reports 10 * 100 / 533, about 1.9.
                    int progressValue = tempI;
                    Thread threadUpdate = new Thread(() =>
                                                             SetProgressBarValue(uiprogress.progressBar1, progressValue * 100d / (Files.Length + custpdffiles.Length + custpdffiles1.Length + custpdffiles2.Length) * 1d)

                                              );
                    threadUpdate.Start();
                    tempI++;
                    Thread threadLayoutupdate = new Thread(() =>
                                                      UpdateProgressLayout(uiprogress)

                                      ); 
                }
                Thread threadprogress2 = new Thread(() =>
                        UpdateProgress(uiprogress.lbl_Progress, "Kopiera filer: ObreRo_UnInstall.exe..."));

                // This is reported right after the loop. The progress threads started inside it
                // may still be running.
                AppendToRichTextBox(uiprogress.richtbk_Progress, "Kopiera filer färdig");

                // list2 collects one line per selected installation. It is written to the .in file
                // after the loop, and only when it holds at least one line.
                List<string> list2 = new List<string>();

                foreach (int i in Vars.checkedIndex)
                {
                    String[] arr = (String[])Vars.acadList[i];
                    // The fields are joined with $ in the order temp[1], temp[0], temp[2].
                    // Example: the entry {A, C:\P, K} becomes the line C:\P$A$K.
                    list2.Add(arr[1] + "$" + arr[0] + "$" + arr[2]);
                }

                // Main per-installation loop. temp[1] is used as the program folder and temp[2] as
                // the key whose lowercased substrings choose the branch, the version and the
                // bitness. The branches are tested in the order autocad, zwcad, seltevel,
                // progecad, and the first match wins; a key matching none goes straight to the
                // common steps below.
                foreach (int i in Vars.checkedIndex)
                {
                    String[] temp = (String[])Vars.acadList[i];

                    // doInstall runs before any file is written into this program folder. The log
                    // and progress lines that follow report it as the search path being added.
                    dataconfig.doInstall(temp[1], temp[2]);

                    String filenamelsp = string.Empty;
                    Class.LogBL.WriteLog("Search Path added ");
                    AppendToRichTextBox(uiprogress.richtbk_Progress, "Search Path added ");
                    // The bitness rule used in every branch: 64-bit files when
                    // Vars.Is64BitOperatingSystem is true and the key lacks wow6432node, 32-bit
                    // files otherwise. filenamelsp names the Lisp file under the program's Support
                    // folder that receives the loader call.
                    if (temp[2].ToLower().Contains("autocad"))
                    {
                        Class.LogBL.WriteLog("autocad ");
                        isProgeCAD = false;
                        // The version tests form an ordered chain. r18.2 is tried first, then
                        // r19.0, r19.1, r20/r21, r22, r23 and r24, and the first match decides
                        // both the Lisp file name and the resource helper used.
                        if (temp[2].ToLower().Contains("r18.2"))
                        {
                            Class.LogBL.WriteLog("r18.2 ");
                            // Only this sub-branch hands readRes a destination folder. The later
                            // sub-branches pass a full destination path to one of the readResDest
                            // variants.
                            filenamelsp = "acad2012doc.lsp";
                            if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                            {
                                Class.LogBL.WriteLog("Is64BitOperatingSystem ");
                                readRes(Vars.vvsfilename + "64.arx", Vars.IxdeRopath.ToString(), myAssemb);
                                Class.LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx");
                            }
                            else
                            {
                                Class.LogBL.WriteLog("x86 ");
                                readRes(Vars.vvsfilename + "32.arx", Vars.IxdeRopath.ToString(), myAssemb);
                                Class.LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx");
                            }
                        }
                        else if (temp[2].ToLower().Contains("r19.0"))
                        {
                            
                            // The r19.0 and r19.1 cases use the generic readResDest helper for the
                            // arx and differ only in the Lisp file name.
                            filenamelsp = "acad2013.lsp";
                            if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                            {
                                readResDest(Vars.vvsfilename + "64.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx", myAssemb);
                                Class.LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx");
                            }
                            else
                            {
                                readResDest(Vars.vvsfilename + "32.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx", myAssemb);
                                Class.LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx");
                            }
                        }
                        else if (temp[2].ToLower().Contains("r19.1"))
                        {
                            filenamelsp = "acad2014.lsp";
                            if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                            {
                                readResDest(Vars.vvsfilename + "64.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx", myAssemb);
                                Class.LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx");
                            }
                            else
                            {
                                readResDest(Vars.vvsfilename + "32.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx", myAssemb);
                                Class.LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx");
                            }
                        }
                        else if (temp[2].ToLower().Contains("r20") || temp[2].ToLower().Contains("r21"))
                        {
                            
                            // The inner order matters because r20.1 also contains r20, so it must
                            // be tested before r20. Example: a key with r20.1 gets acad2016.lsp,
                            // one with r20.0 gets acad2015.lsp, and one with r21 gets
                            // acad2017.lsp.
                            if (temp[2].ToLower().Contains("r20.1"))
                                filenamelsp = "acad2016.lsp";
                            else if (temp[2].ToLower().Contains("r21"))
                                filenamelsp = "acad2017.lsp";
                            else if (temp[2].ToLower().Contains("r20"))
                                filenamelsp = "acad2015.lsp";
                            if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                            {
                                // Within this block, r21 keys take the AC2017 arx resource and r20
                                // keys take the AC2015 one, for either bitness.
                                if(temp[2].ToLower().Contains("r21"))
                                    readResDestAC2017(Vars.vvsfilename + "64.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx", myAssemb);
                                else
                                    readResDestAC2015(Vars.vvsfilename + "64.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx", myAssemb);
                                Class.LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx");
                            }
                            else
                            {
                                if (temp[2].ToLower().Contains("r21"))
                                    readResDestAC2017(Vars.vvsfilename + "32.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx", myAssemb);
                                else
                                    readResDestAC2015(Vars.vvsfilename + "32.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx", myAssemb);
                                Class.LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx");
                            }
                        }
                        else if (temp[2].ToLower().Contains("r22"))
                        {
                            // r22 keys get acad2018.lsp and the AC2018 arx resource in both
                            // bitness cases.
                            filenamelsp = "acad2018.lsp";
                            if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                            {
                                readResDestAC2018(Vars.vvsfilename + "64.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx", myAssemb);
                                Class.LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx");
                            }
                            else
                            {
                                readResDestAC2018(Vars.vvsfilename + "32.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx", myAssemb);
                                Class.LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx");
                            }
                        }
                        else if (temp[2].ToLower().Contains("r23"))
                        {
                            // Only r23.1 keys get the runtime-config patch and acad2020.lsp. Other
                            // r23 keys use acad2019.lsp and leave acad.exe.config untouched.
                            if (temp[2].ToLower().Contains("r23.1"))
                            {
                                filenamelsp = "acad2020.lsp";
                                // acad.exe.config must exist in the program folder. A missing or
                                // malformed file makes Load throw, which ends the install through
                                // the outer catch with false.
                                FileInfo configfile = new FileInfo(temp[1] + "\\acad.exe.config");
                                XmlDocument doc = new XmlDocument();
                                doc.Load(configfile.FullName);
                                // A rewrite is needed in four cases: there is no startup element;
                                // it lacks useLegacyV2RuntimeActivationPolicy equal to true
                                // (compared case-insensitively); its first child is not
                                // supportedRuntime; or that child's version is set to something
                                // other than v4.0. A supportedRuntime child with no version
                                // attribute passes the last test.
                                XmlNodeList nodeList = doc.GetElementsByTagName("startup");
                                Boolean _isTagRequire = false;
                                if (nodeList.Count != 0)
                                {
                                    XmlAttribute nodelegacyVal = nodeList[0].Attributes["useLegacyV2RuntimeActivationPolicy"];
                                    if (nodelegacyVal == null || nodelegacyVal.Value.ToLower() != "true")
                                    {
                                        _isTagRequire = true;
                                    }
                                    // XmlNodeList returns null for an index past the end, so a
                                    // startup element with no children falls into the else and is
                                    // replaced. A comment as the first child also fails the name
                                    // test.
                                    if (nodeList[0].ChildNodes[0] != null && nodeList[0].ChildNodes[0].Name.ToLower() == "supportedruntime")
                                    {
                                        XmlAttribute nodelegacyversionVal = nodeList[0].ChildNodes[0].Attributes["version"];
                                        if (nodelegacyversionVal != null && nodelegacyversionVal.Value.ToLower() != "v4.0")
                                        {
                                            _isTagRequire = true;
                                        }
                                    } else {
                                        _isTagRequire = true;                                               
                                    }
                                    // The stale startup element is removed before a new one is
                                    // prepended, so the file never ends up with two. RemoveChild
                                    // throws if startup is not a direct child of the first
                                    // configuration element.
                                    if(_isTagRequire)
                                    {
                                        XmlNodeList listConfig = doc.GetElementsByTagName("configuration");
                                        listConfig[0].RemoveChild(nodeList[0]);
                                    }
                                } else {
                                    _isTagRequire = true;
                                }

                                if (_isTagRequire)
                                {
                                    XmlNodeList listConfig = doc.GetElementsByTagName("configuration");
                                    // Assigning InnerXml re-parses all the content with the new
                                    // startup element first. Example:
                                    // <configuration><appSettings/></configuration> becomes
                                    // <configuration><startup
                                    // useLegacyV2RuntimeActivationPolicy="true"><supportedRuntime
                                    // version="v4.0"/></startup><appSettings/></configuration>.
                                    string oldxml = listConfig[0].InnerXml;
                                    listConfig[0].InnerXml = "<startup useLegacyV2RuntimeActivationPolicy=\"true\"><supportedRuntime version=\"v4.0\"/></startup>" + oldxml;
                                    // The file is saved only when a change was required. A config
                                    // that already matches is left byte for byte as it was.
                                    doc.Save(configfile.FullName);
                                }
                            }
                            else
                                filenamelsp = "acad2019.lsp";
                            if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                            {
                                if (temp[2].ToLower().Contains("r23.1"))
                                    readResDestAC2020(Vars.vvsfilename + "64.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx", myAssemb);
                                else
                                    readResDestAC2019(Vars.vvsfilename + "64.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx", myAssemb);
                                Class.LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx");
                            }
                            else
                            {
                                readResDestAC2019(Vars.vvsfilename + "32.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx", myAssemb);
                                Class.LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx");
                            }
                        }
                        else if (temp[2].ToLower().Contains("r24"))
                        {
                            // r24.1, r24.2 and r24.3 map to acad2022, acad2023 and acad2024; any
                            // other r24 key gets acad2021.lsp. Unlike the r23 case, every r24 key
                            // goes through the config patch below.
                            if (temp[2].ToLower().Contains("r24.1"))
                            {
                                filenamelsp = "acad2022.lsp";
                            } else if (temp[2].ToLower().Contains("r24.2")) 
                            {
                                filenamelsp = "acad2023.lsp";
                            } else if (temp[2].ToLower().Contains("r24.3"))
                            {
                                filenamelsp = "acad2024.lsp";
                            }
                            else
                            {
                                filenamelsp = "acad2021.lsp";
                            }
                            // This is the same startup-element check and rewrite as in the r23.1
                            // case, with the same rules and the same precondition that
                            // acad.exe.config exists.
                            FileInfo configfile = new FileInfo(temp[1] + "\\acad.exe.config");
                            XmlDocument doc = new XmlDocument();
                            doc.Load(configfile.FullName);
                            XmlNodeList nodeList = doc.GetElementsByTagName("startup");
                            Boolean _isTagRequire = false;
                            if (nodeList.Count != 0)
                            {
                                XmlAttribute nodelegacyVal = nodeList[0].Attributes["useLegacyV2RuntimeActivationPolicy"];
                                if (nodelegacyVal == null || nodelegacyVal.Value.ToLower() != "true")
                                {
                                    _isTagRequire = true;
                                }
                                if (nodeList[0].ChildNodes[0] != null && nodeList[0].ChildNodes[0].Name.ToLower() == "supportedruntime")
                                {
                                    XmlAttribute nodelegacyversionVal = nodeList[0].ChildNodes[0].Attributes["version"];
                                    if (nodelegacyversionVal != null && nodelegacyversionVal.Value.ToLower() != "v4.0")
                                    {
                                        _isTagRequire = true;
                                    }
                                }
                                else
                                {
                                    _isTagRequire = true;
                                }
                                if (_isTagRequire)
                                {
                                    XmlNodeList listConfig = doc.GetElementsByTagName("configuration");
                                    listConfig[0].RemoveChild(nodeList[0]);
                                }
                            }
                            else
                            {
                                _isTagRequire = true;
                            }

                            if (_isTagRequire)
                            {
                                XmlNodeList listConfig = doc.GetElementsByTagName("configuration");
                                string oldxml = listConfig[0].InnerXml;
                                listConfig[0].InnerXml = "<startup useLegacyV2RuntimeActivationPolicy=\"true\"><supportedRuntime version=\"v4.0\"/></startup>" + oldxml;
                                doc.Save(configfile.FullName);
                            }
                            // The r24 branch extracts only the 64 arx name through the AC2021
                            // helper and has no bitness test.
                            readResDestAC2021(Vars.vvsfilename + "64.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx", myAssemb);
                        }

                        // These three steps are shared by every autocad key. The plot
                        // configuration pair is extracted under new names, so Vars.IxdeRopath ends
                        // up holding IxdeRo DWG To MEGA PDF ACAD.pc3 and .pmp.
                        readResDestAC2015("DWG To PDF ACAD.pc3", Vars.IxdeRopath.ToString() + "\\IxdeRo DWG To MEGA PDF ACAD.pc3", myAssemb);
                        readResDestAC2015("DWG To PDF ACAD.pmp", Vars.IxdeRopath.ToString() + "\\IxdeRo DWG To MEGA PDF ACAD.pmp", myAssemb);
                        readResDestAC2015("WPFControlsVVS.dll", Vars.IxdeRopath.ToString() + "\\WPFControlsVVS.dll", myAssemb);
                        // r20 keys get the AC2015 status dll here. The r24.2/r24.3 test below is
                        // separate from this one, so r20 keys also reach its else branch and the
                        // AC2017 call after this one.
                        if(temp[2].ToLower().Contains("r20"))
                            readResDestAC2015("IxdeRoVVSgetApplicationStatus.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", myAssemb);
                        // r24.2 and r24.3 keys take the AC2023 status dll; every other autocad key
                        // takes the AC2017 one.
                        if (temp[2].ToLower().Contains("r24.2") || temp[2].ToLower().Contains("r24.3"))
                            readResDestAC2023("IxdeRoVVSgetApplicationStatus.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", myAssemb);
                        else
                            readResDestAC2017("IxdeRoVVSgetApplicationStatus.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", myAssemb);
                        AppendToRichTextBox(uiprogress.richtbk_Progress, "Extracting arx files ");
                        String AcadLspDocData = String.Empty;
                        StringBuilder sb1 = new StringBuilder();
                        // The file lives under the program's Support folder. With an unmatched
                        // version filenamelsp stays empty, and the path then ends in the folder
                        // name.
                        FileInfo acadlsp = new FileInfo(temp[1] + "\\Support\\" + filenamelsp);

                        // A create or read failure is only logged. AcadLspDocData then stays
                        // empty, the containment test below fails, and the rewrite writes just the
                        // three loader lines.
                        try
                        {
                            if (!acadlsp.Exists)
                            {
                                // A missing file is first created holding (princ). Encoding.UTF8
                                // adds a byte order mark, which StreamReader detects and drops
                                // when the file is read back below.
                                File.WriteAllText(acadlsp.FullName, "(princ)", System.Text.Encoding.UTF8);
                            }
                            using (System.IO.FileStream readerStream = new FileStream(acadlsp.FullName, FileMode.Open))
                            {
                                using (StreamReader readFile = new StreamReader(readerStream))
                                {
                                    // The whole previous text is held in memory so that it can be
                                    // written back after the inserted loader lines.
                                    AcadLspDocData = readFile.ReadToEnd();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // The stack trace and the full path go to the log only; the user sees
                            // no message.
                            Class.LogBL.WriteLog(ex.Message + " " + ex.StackTrace + " create/read " + acadlsp.FullName);
                        }

                        // Vars.IxdeRopath is static, so this change persists. From here on it ends
                        // with a backslash for the rest of this entry, for later entries, for the
                        // UI config value and for the .in file path. That lets strpath be followed
                        // directly by file names.
                        if (!(Vars.IxdeRopath.ToString().EndsWith("\\")))
                        {
                            Vars.IxdeRopath = Vars.IxdeRopath +"\\";
                        }

                        // Backslash is the escape character in Lisp strings, so every backslash is
                        // doubled. Example: C:\Inst\ becomes C:\\Inst\\ inside the generated
                        // script.
                        String strpath = Vars.IxdeRopath.ToString().Replace("\\","\\\\");
                        // The loader script is first written into Vars.IxdeRopath and then copied
                        // into the program folder, so both places hold the same text.
                        FileInfo fi = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename+"_acad.lsp");
                        

                        // Encoding.Default decides how the non-ASCII letters in the alert texts
                        // are stored. FileMode.Create replaces any earlier loader completely.
                        using (System.IO.FileStream writerfile = new FileStream(fi.FullName, FileMode.Create))
                        using (StreamWriter sw1 = new StreamWriter(writerfile, System.Text.Encoding.Default))
                        {
                            // The generated script is one if/else chain. If the marker
                            // IxdeRoVVS.install is found but the UI dll in the program folder is
                            // not, it zeroes the vvs_ flags, records a reason and alerts.
                            // Otherwise, if the arx is missing, it does the same for the arx. Only
                            // when both are present does it reach the loading block that follows.
                            sw1.WriteLine("(if (and (findfile \"IxdeRoVVS.install\") (not (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"UI.dll\")))");
                            sw1.WriteLine("(progn");
                            sw1.WriteLine("(setenv \"vvs_ui_loaded\" \"0\")");
                            sw1.WriteLine("(setenv \"vvs_validation_loaded\" \"0\")");
                            sw1.WriteLine("(setenv \"vvs_validation_failed_reason\" \"telmelin.dll missing\")");
                            sw1.WriteLine("(setenv \"vvs_searchpath_loaded\" \"0\")");
                            sw1.WriteLine("(alert (strcat \"IxdeRo VVS har sluta fungera korrekt\" \"\n\n" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"UI.dll fil är raderad.\" \"\n\nInstrukuktion för att reparera IxdeRo VVS installationen.\" \"\n\nSäng IxdeRo VVS och CAD program.\" \"\nStarta IxdeRo VVS Verktyg.\" \"\nReparationsprocessen kommer att startas automatiskt.\")))");
                            
                            // Both inner branches emit the same 64 arx test, so only the outer
                            // bitness test changes which file name the script checks.
                            if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                                if (temp[2].ToLower().Contains("r18"))
                                {
                                    sw1.WriteLine("(if (and (findfile \"IxdeRoVVS.install\") (not (findfile \"" + Vars.IxdeRopath.Replace("\\", "\\\\") + Vars.vvsfilename+"64.arx\")))");
                                }
                                else
                                {
                                    sw1.WriteLine("(if (and (findfile \"IxdeRoVVS.install\") (not (findfile \"" + Vars.IxdeRopath.Replace("\\", "\\\\") + Vars.vvsfilename+"64.arx\")))");
                                }
                            else
                            {
                                // This if is the else branch of the UI dll check above. The
                                // closing parentheses for both are written near the end of the
                                // block.
                                sw1.WriteLine("(if (and (findfile \"IxdeRoVVS.install\") (not (findfile \"" + Vars.IxdeRopath.Replace("\\", "\\\\") + Vars.vvsfilename+"32.arx\")))");
                            }
                            sw1.WriteLine("(progn");
                            sw1.WriteLine("(setenv \"vvs_arx_loaded\" \"0\")");
                            sw1.WriteLine("(setenv \"vvs_ui_loaded\" \"0\")");
                            sw1.WriteLine("(setenv \"vvs_validation_loaded\" \"0\")");
                            sw1.WriteLine("(setenv \"vvs_validation_failed_reason\" \"ixderovvs.arx missing\")");
                            sw1.WriteLine("(setenv \"vvs_searchpath_loaded\" \"0\")");
                            if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                                sw1.WriteLine("(alert (strcat \"IxdeRo VVS har sluta fungera korrekt\" \"\n\n" + Vars.IxdeRopath.Replace("\\", "\\\\") + Vars.vvsfilename+"64.arx fil är raderad.\" \"\n\nInstrukuktion för att reparera IxdeRo VVS installationen.\" \"\n\nSäng IxdeRo VVS och CAD program.\" \"\nStarta IxdeRo VVS Verktyg.\" \"\nReparationsprocessen kommer att startas automatiskt.\")))");
                            else
                                sw1.WriteLine("(alert (strcat \"IxdeRo VVS har sluta fungera korrekt\" \"\n\n" + Vars.IxdeRopath.Replace("\\", "\\\\") + Vars.vvsfilename+"32.arx fil är raderad.\" \"\n\nInstrukuktion för att reparera IxdeRo VVS installationen.\" \"\n\nSäng IxdeRo VVS och CAD program.\" \"\nStarta IxdeRo VVS Verktyg.\" \"\nReparationsprocessen kommer att startas automatiskt.\")))");
                            // This is the else branch of the arx test and holds the actual loading
                            // sequence. It runs only when the marker is absent or when both the UI
                            // dll and the arx exist.
                            sw1.WriteLine("(progn");
                            // One-time menu unload: if _menuunload.lsp exists and the .done marker
                            // does not, the VVSD2 group is unloaded and the .done file is written
                            // holding (princ). Later runs then skip this step.
                            sw1.WriteLine(" (if (and (findfile \"" + strpath + Vars.vvsfilename+"_menuunload.lsp\") (not (findfile \"" + strpath + Vars.vvsfilename+"_menuunload.done\")))");
                            sw1.WriteLine("   (progn");
                            sw1.WriteLine("        (if (menugroup \"VVSD2\") (command \"_menuunload\" \"vvsd2\"))");
                            sw1.WriteLine("        (setq unloadfile (open \"" + strpath + Vars.vvsfilename+"_menuunload.done\" \"w\"))");
                            sw1.WriteLine("        (write-line \"(princ)\" unloadfile)");
                            sw1.WriteLine("        (close unloadfile)");
                            sw1.WriteLine("    )");
                            sw1.WriteLine("  )");
                            // Compares a four-character slice of (ver), starting at position 13,
                            // with each listed string and sets SECURELOAD to 0 on a match.
                            sw1.WriteLine(" (if (or (= (substr (ver) 13 4) \"2014\") (= (substr (ver) 13 4) \"2015\") (= (substr (ver) 13 4) \"2016\") (= (substr (ver) 13 4) \"2017\") (= (substr (ver) 13 4) \"2018\") (= (substr (ver) 13 4) \"2019\") (= (substr (ver) 13 4) \"2020\") (= (substr (ver) 13 4) \"2021\") (= (substr (ver) 13 4) \"2022\") (= (substr (ver) 13 4) \"2023\") (= (substr (ver) 13 4) \"2024\")) (setvar \"SECURELOAD\" 0)) ");
                            sw1.WriteLine("(setq loaded (menugroup \"vvsd2\"))");
                            // When the vvsd2 group is not loaded, the next line loads the .mnu if
                            // both it and the UI dll exist, and otherwise unloads. When the group
                            // is loaded, the line after that unloads it only if either file has
                            // gone.
                            sw1.WriteLine("(if (= loaded nil)");
                            sw1.WriteLine("(if (and (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"UI.dll\") (findfile \"" + strpath + Vars.vvsfilename+".mnu\")) (command \"_menuload\" \"" + strpath + Vars.vvsfilename+".mnu\") (if (or (= (findfile \"" + temp[1].Replace("\\", "\\\\") + "\\\\" + Vars.vvsfilename+"UI.dll\") nil) (= (findfile \"" + strpath + Vars.vvsfilename+".cuix\") nil)) (if (menugroup \"VVSD2\") (command \"_menuunload\" \"vvsd2\"))))");
                            sw1.WriteLine("(if (or (= (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"UI.dll\") nil) (= (findfile \"" + strpath + Vars.vvsfilename+".mnu\") nil)) (if (menugroup \"VVSD2\") (command \"_menuunload\" \"vvsd2\"))))");
                            // Inserts vvsd2.POP1 at P6 when the group is loaded and the query for
                            // vvsd2.pop1 returns nil.
                            sw1.WriteLine("(if (menugroup \"vvsd2\") (if (= (menucmd \"vvsd2.pop1=?\") nil) (menucmd \"P6=+vvsd2.POP1\")))");
                            // The arx is loaded only when its name is not already in the (arx)
                            // list and both it and the UI dll exist, so running the script again
                            // does not load it twice.
                            if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                            {
                                sw1.WriteLine("(if (= (member \"" + Vars.vvsfilename+"64.arx\" (arx)) nil)");
                                sw1.WriteLine("(if (and (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"UI.dll\") (findfile \"" + strpath + Vars.vvsfilename+"64.arx\")) (arxload \"" + strpath + Vars.vvsfilename+"64.arx\"))");
                                sw1.WriteLine(")");
                            }
                            else
                            {
                                sw1.WriteLine("(if (= (member \"" + Vars.vvsfilename+"32.arx\" (arx)) nil)");
                                sw1.WriteLine("(if (and (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"UI.dll\") (findfile \"" + strpath + Vars.vvsfilename+"32.arx\")) (arxload \"" + strpath + Vars.vvsfilename+"32.arx\"))");
                                sw1.WriteLine(")");
                            }
                            // The main program (.fas) is loaded only while vvsdLispLoaded is nil
                            // and the vvalidlicense environment value is TRUE, and only when the
                            // UI dll and the .fas both exist.
                            sw1.WriteLine("(if (and (= vvsdLispLoaded nil) (= (getenv \"vvalidlicense\") \"TRUE\"))");
                            sw1.WriteLine("(if (and (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"UI.dll\") (findfile \"" + strpath + Vars.vvsfilename+".fas\")) (load \"" + strpath + Vars.vvsfilename+".fas\"))");
                            sw1.WriteLine(")");
                            sw1.WriteLine("(setvar \"insunits\" 4)");
                            // If the .chk file exists, VNEWINSTALL is set to 0 and the file is
                            // removed with the CAD del command; if it does not exist, VNEWINSTALL
                            // is set to 1.
                            sw1.WriteLine("(if (findfile \"" + strpath + Vars.vvsfilename+".chk\")");
                            sw1.WriteLine("(progn (setenv \"VNEWINSTALL\" \"0\") (command \"._del\" \"" + strpath + Vars.vvsfilename+".chk\"))");
                            sw1.WriteLine("(setenv \"VNEWINSTALL\" \"1\")");
                            sw1.WriteLine(")");
                            // vvsstartuplisploaded set to 1 is what the spliced lines in the
                            // Support file test afterwards to decide how menu item P1.8 is set.
                            sw1.WriteLine("(setq vvsstartuplisploaded 1)");
                            sw1.WriteLine(")");
                            sw1.WriteLine(")");
                            sw1.WriteLine(")");
                            // These two loads sit outside the chain, so they run even when one of
                            // the file checks above raised an alert.
                            sw1.WriteLine("(if (findfile \"IxdeRoVVS_getApplicationStatus.lsp\") (load \"IxdeRoVVS_getApplicationStatus.lsp\"))");
                            sw1.WriteLine("(if (findfile \"IxdeRoVVS_CBATTE.lsp\") (progn (load \"IxdeRoVVS_CBATTE.lsp\") (vvs_brxmgd_loadc)))");


                        }
                        // The copy overwrites any earlier loader in the program folder. The
                        // spliced call below points at this copy, not at the one in
                        // Vars.IxdeRopath.
                        fi.CopyTo(temp[1] + "\\" + Vars.vvsfilename+"_acad.lsp",true);

                        // Test if the word to be inserted exists or not.
                        if (!AcadLspDocData.ToLower().Contains("(load \"" + temp[1].Replace("\\","\\\\").ToLower() + Vars.vvsfilename.ToLower() + "_acad.lsp\")"))
                        {
                            // Rewrites the Support file with three loader lines ahead of its
                            // previous text. The test above looks for the exact, lowercased load
                            // call contained in the second line, so a repeat install finds it and
                            // leaves the file alone. Example: program folder C:\P\ and vvsfilename
                            // V give the search text (load "c:\\p\\v_acad.lsp").
                            using (System.IO.FileStream writerfile = new FileStream(temp[1] + "\\Support\\" + filenamelsp, FileMode.Create))
                            using (StreamWriter sw1 = new StreamWriter(writerfile))
                            {
                                sw1.WriteLine("(setq vvsstartuplisploaded 0)");
                                sw1.WriteLine("(if (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"_acad.lsp\") (load \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"_acad.lsp\"))");
                                // P1.8 is set to = when the loader set vvsstartuplisploaded to 1,
                                // and to =~ otherwise.
                                sw1.WriteLine("(if (= vvsstartuplisploaded 1) (menucmd \"P1.8=\") (menucmd \"P1.8=~\"))");
                                // The previous content follows the inserted lines unchanged, so
                                // anything already in the file is kept.
                                sw1.Write(AcadLspDocData);
                            }
                        }

                        // These deletions act on the shared folder, so they also affect entries
                        // handled later in the loop. FileInfo.Delete does nothing when the file is
                        // absent, which is why only some of these calls check Exists first.
                        FileInfo CADSymbolFile = new FileInfo(Vars.IxdeRopath.ToString() + "\\"+ Vars.vvsfilename+"_icad.mnu");
                        CADSymbolFile.Delete();

                        FileInfo IxdeRo_VVS_cui = new FileInfo(Vars.IxdeRopath.ToString() + "\\IxdeRoVVS.cui");
                        if (IxdeRo_VVS_cui.Exists)
                            IxdeRo_VVS_cui.Delete();

                        FileInfo IxdeRo_VVS_file = new FileInfo(Vars.IxdeRopath.ToString() + "\\IxdeRoVVS.lsp");
                        if (IxdeRo_VVS_file.Exists)
                            IxdeRo_VVS_file.Delete();

                        FileInfo IxdeRo_icon_file = new FileInfo(Vars.IxdeRopath.ToString() + "\\"+ Vars.vvsfilename+"_icon.mnu");
                        if (IxdeRo_icon_file.Exists)
                            IxdeRo_icon_file.Delete();



                        CADSymbolFile = null;


                        // The log and the progress box both name the Support file that received,
                        // or already had, the loader call.
                        Class.LogBL.WriteLog(temp[1] + "\\Support\\" + filenamelsp+" Updated");
                        AppendToRichTextBox(uiprogress.richtbk_Progress, new FileInfo(temp[1] + "\\Support\\" + filenamelsp).FullName + " Updated");
                    }
                    else if (temp[2].ToLower().Contains("zwcad"))
                    {
                        // The zwcad branch always uses the 32-bit zrx and ZWCAD2015.lsp, whatever
                        // the key says about version or bitness.
                        Class.LogBL.WriteLog("zwcad ");
                        isProgeCAD = false;
                        filenamelsp = "ZWCAD2015.lsp";
                        // The plugin, vquavito.dll and Interop.ZWCAD.dll all come through the
                        // ZW-specific resource helper. The common copy step later moves the
                        // interop into the program folder because it is now present.
                        readResDestZW(Vars.vvsfilename+"32.zrx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename+"32.zrx", myAssemb);
                        readResDestZW("vquavito.dll", Vars.IxdeRopath.ToString() + "\\vquavito.dll", myAssemb);
                        readResDestZW("Interop.ZWCAD.dll", Vars.IxdeRopath.ToString() + "\\Interop.ZWCAD.dll", myAssemb);
                        AppendToRichTextBox(uiprogress.richtbk_Progress, "Extracting zrx files ");
                        // The read works as in the autocad branch: the file is created with
                        // (princ) when missing, and a failure only logs and leaves AcadLspDocData
                        // empty.
                        String AcadLspDocData = String.Empty;
                        StringBuilder sb1 = new StringBuilder();
                        FileInfo acadlsp = new FileInfo(temp[1] + "\\Support\\" + filenamelsp);

                        try
                        {
                            if (!acadlsp.Exists)
                            {
                                File.WriteAllText(acadlsp.FullName, "(princ)", System.Text.Encoding.UTF8);
                            }
                            using (System.IO.FileStream readerStream = new FileStream(acadlsp.FullName, FileMode.Open))
                            {
                                using (StreamReader readFile = new StreamReader(readerStream))
                                {
                                    AcadLspDocData = readFile.ReadToEnd();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Class.LogBL.WriteLog(ex.Message + " " + ex.StackTrace + " create/read " + acadlsp.FullName);
                        }

                       
                        // The same trailing-backslash normalization of the shared Vars.IxdeRopath
                        // as in the autocad branch.
                        if (!(Vars.IxdeRopath.ToString().EndsWith("\\")))
                        {
                            Vars.IxdeRopath =  Vars.IxdeRopath + "\\";
                        }
                        String strpath = Vars.IxdeRopath.ToString().Replace("\\", "\\\\");
                        FileInfo fi = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename+"_zcad.lsp");
                        // This script has no missing-file alerts and no outer chain. It runs the
                        // menu and zrx steps directly and loads the plain .lsp rather than the
                        // .fas. The writer is closed explicitly before the copy below reads the
                        // file.
                        StreamWriter sw1 = fi.CreateText();
                        sw1.WriteLine(" (if (and (findfile \"" + strpath + Vars.vvsfilename+"_menuunload.lsp\") (not (findfile \"" + strpath + Vars.vvsfilename+"_menuunload.done\")))");
                        sw1.WriteLine("   (progn");
                        sw1.WriteLine("        (if (menugroup \"VVSD2\") (command \"_menuunload\" \"vvsd2\"))");
                        sw1.WriteLine("        (setq unloadfile (open \"" + strpath + Vars.vvsfilename+"_menuunload.done\" \"w\"))");
                        sw1.WriteLine("        (write-line \"(princ)\" unloadfile)");
                        sw1.WriteLine("        (close unloadfile)");
                        sw1.WriteLine("    )");
                        sw1.WriteLine("  )");
                        // Only a 2014 slice of (ver) triggers the SECURELOAD change in this
                        // script.
                        sw1.WriteLine(" (if (= (substr (ver) 13 4) \"2014\") (setvar \"SECURELOAD\" 0)) ");
                        sw1.WriteLine("(setq loaded (menugroup \"vvsd2\"))");
                        sw1.WriteLine("(if (= loaded nil)");
                        // The loaded/not-loaded split works as in the acad script, but in this
                        // line the unload condition checks only the UI dll.
                        sw1.WriteLine("(if (and (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"UI.dll\") (findfile \"" + strpath + Vars.vvsfilename+".mnu\")) (command \"_menuload\" \"" + strpath + Vars.vvsfilename+".mnu\") (if (or (= (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"UI.dll\") nil)) (if (menugroup \"VVSD2\") (command \"_menuunload\" \"vvsd2\"))))");
                        sw1.WriteLine("(if (or (= (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"UI.dll\") nil) (= (findfile \"" + strpath + Vars.vvsfilename+".mnu\") nil)) (if (menugroup \"VVSD2\") (command \"_menuunload\" \"vvsd2\"))))");
                        sw1.WriteLine("(if (menugroup \"vvsd2\") (if (= (menucmd \"vvsd2.pop1=?\") nil) (menucmd \"P6=+vvsd2.POP1\")))");
                        // The zrx is loaded with arxload, guarded by the same (arx) membership
                        // check as the acad script.
                        sw1.WriteLine("(if (= (member \"" + Vars.vvsfilename+"32.zrx\" (arx)) nil)");
                        sw1.WriteLine("(if (and (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"UI.dll\") (findfile \"" + strpath + Vars.vvsfilename+"32.zrx\")) (arxload \"" + strpath + Vars.vvsfilename+"32.zrx\"))");
                        sw1.WriteLine(")");
                        sw1.WriteLine("(if (and (= vvsdLispLoaded nil) (= (getenv \"vvalidlicense\") \"TRUE\"))");
                        sw1.WriteLine("(if (and (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"UI.dll\") (findfile \"" + strpath + Vars.vvsfilename+".lsp\")) (load \"" + strpath + Vars.vvsfilename+".lsp\"))");
                        sw1.WriteLine(")");

                        sw1.WriteLine("(setvar \"insunits\" 4)");
                        sw1.WriteLine("(if (findfile \"" + strpath + Vars.vvsfilename+".chk\")");
                        sw1.WriteLine("(progn (setenv \"VNEWINSTALL\" \"0\") (command \"._del\" \"" + strpath + Vars.vvsfilename+".chk\"))");
                        sw1.WriteLine("(setenv \"VNEWINSTALL\" \"1\")");
                        sw1.WriteLine(")");
                       
                        sw1.WriteLine("(setq vvsstartuplisploaded 1)");

                        sw1.Close();
                        // The generated script is copied into the program folder, overwriting any
                        // earlier copy, before the splice below refers to it.
                        fi.CopyTo(temp[1] + "\\" + Vars.vvsfilename+"_zcad.lsp",true);

                        // Test if the word to be inserted exists or not.
                        if (!AcadLspDocData.ToLower().Contains("(load \"" + temp[1].Replace("\\", "\\\\").ToLower() + Vars.vvsfilename.ToLower() + "_zcad.lsp\")"))
                        {
                            // The loader lines are prepended only when the exact _zcad.lsp load
                            // call is not found, so repeat installs do not stack copies of them.
                            using (System.IO.FileStream writerStream = new FileStream(temp[1] + "\\Support\\" + filenamelsp, FileMode.Create))
                            using (StreamWriter sw2 = new StreamWriter(writerStream))
                            {
                                sw2.WriteLine("(setq vvsstartuplisploaded 0)");
                                sw2.WriteLine("(if (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"_zcad.lsp\") (load \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"_zcad.lsp\"))");
                                sw2.WriteLine("(if (= vvsstartuplisploaded 1) (menucmd \"P1.8=\") (menucmd \"P1.8=~\"))");
                                sw2.Write(AcadLspDocData);
                            }
                        }

                        // Only the icad menu is removed from the shared folder here. The cui, lsp
                        // and icon menu files that the autocad branch deletes are left in place.
                        FileInfo CADSymbolFile = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "_icad.mnu");
                        CADSymbolFile.Delete();
                        Class.LogBL.WriteLog(temp[1] + "\\Support\\" + filenamelsp + " Updated");
                        AppendToRichTextBox(uiprogress.richtbk_Progress, new FileInfo(temp[1] + "\\Support\\" + filenamelsp).FullName + " Updated");
                    }
                    else if (temp[2].ToLower().Contains("seltevel"))
                    {
                        // The seltevel branch writes into the program folder itself, not into
                        // Support, and edits on_doc_load.lsp and on_start.lsp. Markers v17 to v24
                        // each select their own resource helper.
                        Class.LogBL.WriteLog("seltevel ");
                        isProgeCAD = false;
                        filenamelsp = "on_doc_load.lsp";
                        // Each version extracts both the brx and BVManagedWrapper.dll. Keys with
                        // no v17 to v24 marker fall back to readResDestBCAD.
                        if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                        {
                            if (temp[2].ToLower().Contains("v17"))
                            {
                                readResDestBCADV17(Vars.vvsfilename + "64.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.brx", myAssemb);
                                readResDestBCADV17("BVManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", myAssemb);
                            }
                            else if (temp[2].ToLower().Contains("v18"))
                            {
                                readResDestBCADV18(Vars.vvsfilename + "64.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.brx", myAssemb);
                                readResDestBCADV18("BVManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", myAssemb);
                            }
                            else if (temp[2].ToLower().Contains("v19"))
                            {
                                readResDestBCADV19(Vars.vvsfilename + "64.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.brx", myAssemb);
                                readResDestBCADV19("BVManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", myAssemb);
                            }
                            else if (temp[2].ToLower().Contains("v20"))
                            {
                                readResDestBCADV20(Vars.vvsfilename + "64.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.brx", myAssemb);
                                readResDestBCADV20("BVManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", myAssemb);
                            }
                            else if (temp[2].ToLower().Contains("v21"))
                            {
                                readResDestBCADV21(Vars.vvsfilename + "64.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.brx", myAssemb);
                                readResDestBCADV21("BVManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", myAssemb);
                            }
                            else if (temp[2].ToLower().Contains("v22"))
                            {
                                readResDestBCADV22(Vars.vvsfilename + "64.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.brx", myAssemb);
                                readResDestBCADV22("BVManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", myAssemb);
                            }
                            else if (temp[2].ToLower().Contains("v23"))
                            {
                                readResDestBCADV23(Vars.vvsfilename + "64.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.brx", myAssemb);
                                readResDestBCADV23("BVManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", myAssemb);
                            }
                            else if (temp[2].ToLower().Contains("v24"))
                            {
                                readResDestBCADV24(Vars.vvsfilename + "64.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.brx", myAssemb);
                                readResDestBCADV24("BVManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", myAssemb);
                            }
                            else
                            {
                                readResDestBCAD(Vars.vvsfilename + "64.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.brx", myAssemb);
                                readResDestBCAD("BVManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", myAssemb);

                            }
                            Class.LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.brx");
                        }
                        else
                        {
                            // The 32-bit chain has no v24 case, so a 32-bit v24 key uses
                            // readResDestBCAD.
                            if (temp[2].ToLower().Contains("v17"))
                            {
                                readResDestBCADV17(Vars.vvsfilename + "32.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.brx", myAssemb);
                                // The 32-bit wrapper resource is written under the plain name
                                // BVManagedWrapper.dll, the same name the 64-bit case uses, so the
                                // common copy step needs only that one name.
                                readResDestBCADV17("BVManagedWrapper32.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", myAssemb);
                            }
                            else if (temp[2].ToLower().Contains("v18"))
                            {
                                readResDestBCADV18(Vars.vvsfilename + "32.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.brx", myAssemb);
                                readResDestBCADV18("BVManagedWrapper32.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", myAssemb);
                            }
                            else if (temp[2].ToLower().Contains("v19"))
                            {
                                readResDestBCADV19(Vars.vvsfilename + "32.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.brx", myAssemb);
                                readResDestBCADV19("BVManagedWrapper32.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", myAssemb);
                            }
                            else if (temp[2].ToLower().Contains("v20"))
                            {
                                readResDestBCADV20(Vars.vvsfilename + "32.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.brx", myAssemb);
                                readResDestBCADV20("BVManagedWrapper32.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", myAssemb);
                            }
                            else if (temp[2].ToLower().Contains("v21"))
                            {
                                readResDestBCADV21(Vars.vvsfilename + "32.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.brx", myAssemb);
                                readResDestBCADV21("BVManagedWrapper32.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", myAssemb);
                            }
                            else if (temp[2].ToLower().Contains("v22"))
                            {
                                readResDestBCADV22(Vars.vvsfilename + "32.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.brx", myAssemb);
                                readResDestBCADV22("BVManagedWrapper32.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", myAssemb);
                            }
                            else if (temp[2].ToLower().Contains("v23"))
                            {
                                readResDestBCADV23(Vars.vvsfilename + "32.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.brx", myAssemb);
                                readResDestBCADV23("BVManagedWrapper32.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", myAssemb);
                            }
                            else
                            {
                                readResDestBCAD(Vars.vvsfilename + "32.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.brx", myAssemb);
                                readResDestBCAD("BVManagedWrapper32.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", myAssemb);
                            }
                            Class.LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.brx");
                        }
                        // The interop dlls follow the same version split. The x86 resources are
                        // written under the plain names, and keys with no v20 to v24 marker take
                        // the plain resources through readResDestBCAD whatever their bitness.
                        if (temp[2].ToLower().Contains("v20"))
                        {
                            if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                            {
                                readResDestBCADV20("Interop.SeltevelApp.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", myAssemb);
                                readResDestBCADV20("Interop.ValteNor.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", myAssemb);
                            }
                            else
                            {
                                readResDestBCADV20("Interop.SeltevelAppx86.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", myAssemb);
                                readResDestBCADV20("Interop.ValteNorx86.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", myAssemb);
                            }
                        }
                        else if (temp[2].ToLower().Contains("v21"))
                        {
                            if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                            {
                                readResDestBCADV21("Interop.SeltevelApp.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", myAssemb);
                                readResDestBCADV21("Interop.ValteNor.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", myAssemb);
                            }
                            else
                            {
                                readResDestBCADV21("Interop.SeltevelAppx86.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", myAssemb);
                                readResDestBCADV21("Interop.ValteNorx86.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", myAssemb);
                            }
                        }
                        else if (temp[2].ToLower().Contains("v22"))
                        {
                            if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                            {
                                readResDestBCADV22("Interop.SeltevelApp.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", myAssemb);
                                readResDestBCADV22("Interop.ValteNor.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", myAssemb);
                            }
                            else
                            {
                                readResDestBCADV22("Interop.SeltevelAppx86.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", myAssemb);
                                readResDestBCADV22("Interop.ValteNorx86.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", myAssemb);
                            }
                        }
                        else if (temp[2].ToLower().Contains("v23"))
                        {
                            if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                            {
                                readResDestBCADV23("Interop.SeltevelApp.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", myAssemb);
                                readResDestBCADV23("Interop.ValteNor.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", myAssemb);
                            }
                            else
                            {
                                readResDestBCADV23("Interop.SeltevelAppx86.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", myAssemb);
                                readResDestBCADV23("Interop.ValteNorx86.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", myAssemb);
                            }
                        }
                        else if (temp[2].ToLower().Contains("v24"))
                        {
                            if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                            {
                                readResDestBCADV24("Interop.SeltevelApp.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", myAssemb);
                                readResDestBCADV24("Interop.ValteNor.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", myAssemb);
                            }
                            else
                            {
                                readResDestBCADV24("Interop.SeltevelAppx86.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", myAssemb);
                                readResDestBCADV24("Interop.ValteNorx86.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", myAssemb);
                            }
                        }
                        else
                        {
                            readResDestBCAD("Interop.SeltevelApp.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", myAssemb);
                            readResDestBCAD("Interop.ValteNor.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", myAssemb);
                        }
                        // These helpers are extracted for every seltevel key. The plot
                        // configuration is extracted under the name IxdeRo DWG To MEGA PDF
                        // BCAD.pc3.
                        readResDestBCAD("DWG To PDF BCAD.pc3", Vars.IxdeRopath.ToString() + "\\IxdeRo DWG To MEGA PDF BCAD.pc3", myAssemb);
                        readResDestBCAD("vquavito.dll", Vars.IxdeRopath.ToString() + "\\vquavito.dll", myAssemb);
                        readResDestBCAD("vvsrefresh.lsp", Vars.IxdeRopath.ToString() + "\\vvsrefresh.lsp", myAssemb);
                        readResDestBCAD("IxdeRoVVSCsBrxMgd.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSCsBrxMgd.dll", myAssemb);
                        readResDestBCAD("isocp2.shx", Vars.IxdeRopath.ToString() + "\\isocp2.shx", myAssemb);
                        // The copy needs a Fonts folder under the program folder, otherwise
                        // File.Copy throws. The common step after the branch copies the font there
                        // once more.
                        File.Copy(Vars.IxdeRopath.ToString() + "\\isocp2.shx", temp[1] + "\\Fonts\\isocp2.shx", true);
                        readResDestBCAD("WPFControlsVVS.dll", Vars.IxdeRopath.ToString() + "\\WPFControlsVVS.dll", myAssemb);
                        readResDestBCAD("IxdeRoVVSgetApplicationStatus.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", myAssemb);
                        AppendToRichTextBox(uiprogress.richtbk_Progress, "Extracting brx files ");
                        String AcadLspDocData = String.Empty;
                        StringBuilder sb1 = new StringBuilder();
                        // on_doc_load.lsp sits in the program folder itself and is created holding
                        // (princ) when absent.
                        FileInfo acadlsp = new FileInfo(temp[1] + "\\" + filenamelsp);
                        try
                        {
                            if (!acadlsp.Exists)
                            {
                                File.WriteAllText(acadlsp.FullName, "(princ)", System.Text.Encoding.UTF8);
                            }
                            using (System.IO.FileStream readerStream = new FileStream(acadlsp.FullName, FileMode.Open))
                            {
                                using (StreamReader readFile = new StreamReader(readerStream))
                                {
                                    AcadLspDocData = readFile.ReadToEnd();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Class.LogBL.WriteLog(ex.Message + " " + ex.StackTrace + " create/read " + acadlsp.FullName);
                        }
                        if (!(Vars.IxdeRopath.ToString().EndsWith("\\")))
                        {
                            Vars.IxdeRopath = Vars.IxdeRopath + "\\";
                        }
                        // strpath is built after the normalization, so it ends with a doubled
                        // backslash and can be followed directly by a file name.
                        String strpath = Vars.IxdeRopath.ToString().Replace("\\", "\\\\");
                        // The bcad loader goes to Vars.IxdeRopath first and is then copied next to
                        // the program.
                        FileInfo fi = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename+"_bcad.lsp");
                        using (System.IO.FileStream writerStream2 = new FileStream(fi.FullName,FileMode.Create))
                        using (StreamWriter sw1 = new StreamWriter(writerStream2,System.Text.Encoding.Default))
                        {
                            // The whole script runs only while the IsBplotActive environment value
                            // is "0". The first line sets it to "0" when it is unset.
                            sw1.WriteLine("(if (eq (getenv \"IsBplotActive\") nil) (setenv \"IsBplotActive\" \"0\"))");
                            sw1.WriteLine("(if (= (getenv \"IsBplotActive\") \"0\") ");
                            sw1.WriteLine("(progn");
                            // vvsuialertdisplayed is set to t together with the alert, so later
                            // loads in the same Lisp environment skip that alert. Otherwise the
                            // chain continues with the brx check, as in the acad script.
                            sw1.WriteLine("(if (and (= vvsuialertdisplayed nil) (findfile \"IxdeRoVVS.install\") (not (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"UI.dll\")))");
                            sw1.WriteLine("(progn");
                            sw1.WriteLine("(setq vvsuialertdisplayed t)");
                            sw1.WriteLine("(setenv \"vvs_ui_loaded\" \"0\")");
                            sw1.WriteLine("(setenv \"vvs_validation_loaded\" \"0\")");
                            sw1.WriteLine("(setenv \"vvs_validation_failed_reason\" \"telmelin.dll missing\")");
                            sw1.WriteLine("(setenv \"vvs_searchpath_loaded\" \"0\")");
                            sw1.WriteLine("(alert (strcat \"IxdeRo VVS har sluta fungera korrekt\" \"\n\n" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"UI.dll fil är raderad.\" \"\n\nInstrukuktion för att reparera IxdeRo VVS installationen.\" \"\n\nSäng IxdeRo VVS och CAD program.\" \"\nStarta IxdeRo VVS Verktyg.\" \"\nReparationsprocessen kommer att startas automatiskt.\")))");
 
                            // The 32-bit test also requires vvsbrxalertdisplayed to be nil; the
                            // 64-bit test has no such guard.
                            if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                                sw1.WriteLine("(if (and (findfile \"IxdeRoVVS.install\") (not (findfile \"" + Vars.IxdeRopath.Replace("\\", "\\\\") + Vars.vvsfilename+"64.brx\")))");
                            else
                                sw1.WriteLine("(if (and (= vvsbrxalertdisplayed nil) (findfile \"IxdeRoVVS.install\") (not (findfile \"" + Vars.IxdeRopath.Replace("\\", "\\\\") + Vars.vvsfilename+"32.brx\")))");
                            sw1.WriteLine("(progn");
                            sw1.WriteLine("(setq vvsbrxalertdisplayed t)");
                            sw1.WriteLine("(setenv \"vvs_arx_loaded\" \"0\")");
                            sw1.WriteLine("(setenv \"vvs_ui_loaded\" \"0\")");

                            sw1.WriteLine("(setenv \"vvs_validation_loaded\" \"0\")");
                            sw1.WriteLine("(setenv \"vvs_validation_failed_reason\" \"ixderovvs.brx missing\")");
                            sw1.WriteLine("(setenv \"vvs_searchpath_loaded\" \"0\")");
                            if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                                sw1.WriteLine("(alert (strcat \"IxdeRo VVS har sluta fungera korrekt\" \"\n\n" + Vars.IxdeRopath.Replace("\\", "\\\\") + Vars.vvsfilename+"64.brx fil är raderad.\" \"\n\nInstrukuktion för att reparera IxdeRo VVS installationen.\" \"\n\nSäng IxdeRo VVS och CAD program.\" \"\nStarta IxdeRo VVS Verktyg.\" \"\nReparationsprocessen kommer att startas automatiskt.\")))");
                            else
                                sw1.WriteLine("(alert (strcat \"IxdeRo VVS har sluta fungera korrekt\" \"\n\n" + Vars.IxdeRopath.Replace("\\", "\\\\") + "\\" + Vars.vvsfilename+"32.brx fil är raderad.\" \"\n\nInstrukuktion för att reparera IxdeRo VVS installationen.\" \"\n\nSäng IxdeRo VVS och CAD program.\" \"\nStarta IxdeRo VVS Verktyg.\" \"\nReparationsprocessen kommer att startas automatiskt.\")))");
                            sw1.WriteLine("(progn");
                            // vvsstartup makes the loading block run once. Reloading the script
                            // while vvsstartup is t skips past the whole block.
                            sw1.WriteLine("(if (= vvsstartup nil)");
                            sw1.WriteLine("(progn");
                            sw1.WriteLine("(setq vvsstartup t)");
                            sw1.WriteLine(" (if (and (findfile \"" + strpath + Vars.vvsfilename+"_menuunload.lsp\") (not (findfile \"" + strpath + Vars.vvsfilename+"_menuunload.done\")))");
                            sw1.WriteLine("   (progn");
                            sw1.WriteLine("        (if (menugroup \"VVSD2\") (command \"_menuunload\" \"vvsd2\"))");
                            sw1.WriteLine("        (setq unloadfile (open \"" + strpath + Vars.vvsfilename+"_menuunload.done\" \"w\"))");
                            sw1.WriteLine("        (write-line \"(princ)\" unloadfile)");
                            sw1.WriteLine("        (close unloadfile)");
                            sw1.WriteLine("    )");
                            sw1.WriteLine("  )");
                            sw1.WriteLine(" (if (= (substr (ver) 13 4) \"2014\") (setvar \"SECURELOAD\" 0)) ");
                            sw1.WriteLine("(setq loaded (menugroup \"vvsd2\"))");
                            sw1.WriteLine("(if (= loaded nil)");
                            // This script loads the .cui file as its menu, where the acad and zw
                            // scripts load the .mnu.
                            sw1.WriteLine("(if (and (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"UI.dll\") (findfile \"" + strpath + Vars.vvsfilename+".cui\")) (command \"_menuload\" \"" + strpath + Vars.vvsfilename+".cui\") (if (or (= (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"UI.dll\") nil)) (if (menugroup \"vvsd2\") (command \"_menuunload\" \"vvsd2\"))))");
                            sw1.WriteLine("(if (or (= (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"UI.dll\") nil) (= (findfile \"" + strpath + Vars.vvsfilename+".cui\") nil)) (if (menugroup \"vvsd2\") (command \"_menuunload\" \"vvsd2\"))))");
                            sw1.WriteLine("(if (menugroup \"vvsd2\") (if (= (menucmd \"vvsd2.pop1=?\") nil) (menucmd \"P6=+vvsd2.POP1\")))");
                            if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                            {
                                // The (arx) list is searched for the lowercased brx name here,
                                // unlike the acad script, which uses the name as given.
                                sw1.WriteLine("(if (= (member \"" + Vars.vvsfilename.ToLower() + "64.brx\" (arx)) nil)");
                                sw1.WriteLine("(if (and (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"UI.dll\") (findfile \"" + strpath + Vars.vvsfilename+"64.brx\")) (arxload \"" + strpath + Vars.vvsfilename+"64.brx\"))");
                                sw1.WriteLine(")");
                            }
                            else
                            {
                                sw1.WriteLine("(if (= (member \"" + Vars.vvsfilename.ToLower() + "32.brx\" (arx)) nil)");
                                sw1.WriteLine("(if (and (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"UI.dll\") (findfile \"" + strpath + Vars.vvsfilename+"32.brx\")) (arxload \"" + strpath + Vars.vvsfilename+"32.brx\"))");
                                sw1.WriteLine(")");
                            }
                            // The main program loaded here is the plain .lsp, under the same
                            // vvsdLispLoaded and vvalidlicense conditions as in the other scripts.
                            sw1.WriteLine("(if (and (= vvsdLispLoaded nil) (= (getenv \"vvalidlicense\") \"TRUE\"))");
                            sw1.WriteLine("(if (and (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"UI.dll\") (findfile \"" + strpath + Vars.vvsfilename+".lsp\")) (load \"" + strpath + Vars.vvsfilename+".lsp\"))");
                            sw1.WriteLine(")");
                            sw1.WriteLine("(setvar \"insunits\" 4)");
                            sw1.WriteLine("(if (findfile \"" + strpath + Vars.vvsfilename+".chk\")");
                            sw1.WriteLine("(progn (setenv \"VNEWINSTALL\" \"0\") (command \"._del\" \"" + strpath + Vars.vvsfilename+".chk\"))");
                            sw1.WriteLine("(setenv \"VNEWINSTALL\" \"1\")");
                            sw1.WriteLine(")");
                            sw1.WriteLine("(setq vvsstartuplisploaded 1)");
                            sw1.WriteLine(")");
                            sw1.WriteLine(")");

                            sw1.WriteLine(")");
                            sw1.WriteLine(")");
                            sw1.WriteLine(")");
                            // Unlike in the acad script, these two loads sit inside the
                            // IsBplotActive gate, so they are skipped whenever that value is not
                            // "0".
                            sw1.WriteLine("(if (findfile \"IxdeRoVVS_getApplicationStatus.lsp\") (load \"IxdeRoVVS_getApplicationStatus.lsp\"))");
                            sw1.WriteLine("(if (findfile \"IxdeRoVVS_CBATTE.lsp\") (progn (load \"IxdeRoVVS_CBATTE.lsp\") (vvs_brxmgd_loadc)))");
                            sw1.WriteLine(")");
                            sw1.WriteLine(")");

                        }
                        // The generated script is copied next to the program before the
                        // on_doc_load splice refers to it.
                        fi.CopyTo(temp[1] + "\\" + Vars.vvsfilename+"_bcad.lsp",true);
                        // Every exact-case (setvar "ACADLSPASDOC" 1) is removed, and one copy is
                        // then written at the very top unless a differently cased copy remains.
                        // Example: (setvar "ACADLSPASDOC" 1)(princ) becomes (princ) and is written
                        // back with the setvar first.
                        AcadLspDocData = AcadLspDocData.Replace("(setvar \"ACADLSPASDOC\" 1)", String.Empty);
                        // Both branches rewrite the file: with the loader lines when the exact
                        // _bcad.lsp load call is missing, and without them otherwise. The setvar
                        // therefore moves to the top on every install.
                        if (!AcadLspDocData.ToLower().Contains("(load \"" + temp[1].Replace("\\", "\\\\").ToLower() + Vars.vvsfilename.ToLower() + "_bcad.lsp\")"))
                        {
                            using (System.IO.FileStream writerStream2 = new FileStream(temp[1] + "\\" + filenamelsp, FileMode.Create))
                            using (StreamWriter sw1 = new StreamWriter(writerStream2))
                            {
                                if (!AcadLspDocData.ToLower().Contains("(setvar \"acadlspasdoc\" 1)"))
                                {
                                    // Write rather than WriteLine, so the next line continues on
                                    // the same text line right after the setvar.
                                    sw1.Write("(setvar \"ACADLSPASDOC\" 1)");
                                }
                                sw1.WriteLine("(setq vvsstartuplisploaded 0)");
                                sw1.WriteLine("(if (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"_bcad.lsp\") (load \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"_bcad.lsp\"))");
                                sw1.WriteLine("(if (= vvsstartuplisploaded 1) (menucmd \"P1.8=\") (menucmd \"P1.8=~\"))");
                                sw1.Write(AcadLspDocData);
                            }
                        } else {
                            // The loader call is already present, so only the setvar handling is
                            // reapplied and the existing text is written back.
                            using (System.IO.FileStream writerStream2 = new FileStream(temp[1] + "\\" + filenamelsp, FileMode.Create))
                            using (StreamWriter sw1 = new StreamWriter(writerStream2))
                            {
                                if (!AcadLspDocData.ToLower().Contains("(setvar \"acadlspasdoc\" 1)"))
                                {
                                    sw1.Write("(setvar \"ACADLSPASDOC\" 1)");
                                }
                                sw1.Write(AcadLspDocData);
                            }
                        }
                        // on_start.lsp gets the same treatment, but its test only looks for the
                        // _bcad.lsp" file name, so any reference to that file counts as present.
                        String filenameOnStart = "on_start.lsp";
                        String on_start_lspContent = String.Empty;
                        FileInfo fionstart = new FileInfo(temp[1] + "\\" + filenameOnStart);
                        // Unlike the on_doc_load read, this create and read are not wrapped in a
                        // try, so a failure here ends the install through the outer catch.
                        if (!fionstart.Exists)
                        {
                            File.WriteAllText(fionstart.FullName, "(princ)", System.Text.Encoding.UTF8);
                        }
                        using (System.IO.FileStream readerStream2 = new FileStream(fionstart.FullName, FileMode.Open))
                        {
                            using (StreamReader readFile = new StreamReader(readerStream2))
                            {
                                on_start_lspContent = readFile.ReadToEnd();
                            }
                        }
                        // The same strip-and-prepend rule for the ACADLSPASDOC setvar as
                        // on_doc_load.lsp.
                        on_start_lspContent = on_start_lspContent.Replace("(setvar \"ACADLSPASDOC\" 1)", String.Empty);
                        if (!on_start_lspContent.ToLower().Contains(Vars.vvsfilename.ToLower()+"_bcad.lsp\""))
                        {
                            using (System.IO.FileStream writerStream3 = new FileStream(temp[1] + "\\" + filenameOnStart, FileMode.Create))
                            using (StreamWriter sw1 = new StreamWriter(writerStream3))
                            {
                                if (!on_start_lspContent.ToLower().Contains("(setvar \"acadlspasdoc\" 1)"))
                                {
                                    sw1.Write("(setvar \"ACADLSPASDOC\" 1)");
                                }
                                sw1.WriteLine("(setq vvsstartuplisploaded 0)");
                                sw1.WriteLine("(if (findfile \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"_bcad.lsp\") (load \"" + temp[1].Replace("\\", "\\\\") + Vars.vvsfilename+"_bcad.lsp\"))");
                                sw1.WriteLine("(if (= vvsstartuplisploaded 1) (menucmd \"P1.8=\") (menucmd \"P1.8=~\"))");
                                sw1.Write(on_start_lspContent);
                            }
                        }
                        else
                        {
                            using (System.IO.FileStream writerStream3 = new FileStream(temp[1] + "\\" + filenameOnStart, FileMode.Create))
                            using (StreamWriter sw1 = new StreamWriter(writerStream3))
                            {
                                if (!on_start_lspContent.ToLower().Contains("(setvar \"acadlspasdoc\" 1)"))
                                {
                                    sw1.Write("(setvar \"ACADLSPASDOC\" 1)");
                                }
                                sw1.Write(on_start_lspContent);
                            }
                        }
                        // The progress box reports on_doc_load.lsp only, even though on_start.lsp
                        // was rewritten too.
                        AppendToRichTextBox(uiprogress.richtbk_Progress, new FileInfo(temp[1] + "\\" + filenamelsp).FullName + " Updated");
                        // Both the icad menu and the plain .mnu are removed from the shared
                        // folder, together with the icon menu below. Entries handled later in the
                        // loop therefore find these files gone.
                        FileInfo CADSymbolFile = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename+"_icad.mnu");
                        CADSymbolFile.Delete();
                        CADSymbolFile = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename+".mnu");
                        CADSymbolFile.Delete();
                        Class.LogBL.WriteLog(temp[1] + "\\" + filenamelsp + " Updated");
                        FileInfo IxdeRo_icon_file = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename+"_icon.mnu");
                        if (IxdeRo_icon_file.Exists)
                            IxdeRo_icon_file.Delete();
                    }
                    else if (temp[2].ToLower().Contains("progecad"))
                    {
                        // isProgeCAD is a class field that is set to true here and cleared by the
                        // other branches, so it reflects the last entry handled.
                        isProgeCAD = true;
                        // The counter is reset to continue after Files while the denominator stays
                        // the same. Example: with the PDF files still pending, the 17 library
                        // files end at (Files.Length + 17) * 100 / (Files.Length + 33).
                        tempI = Files.Length + 1;

                        foreach (String item in extensions)
                        {
                            // Each library file is extracted into the shared folder and then
                            // copied into the program folder. File.Copy throws if the extraction
                            // did not produce the file.
                            readRes(item, Vars.IxdeRopath.ToString(), myAssemb);


                            File.Copy(Vars.IxdeRopath.ToString() + "\\" + item, temp[1] + "\\" + item, true);
                            Class.LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + item);

                           

                            // Label, log and progress updates follow the same pattern as the Files
                            // loop, including the per-iteration copy of the counter.
                            Thread threadprogress4 = new Thread(() =>
                                   UpdateProgress(uiprogress.lbl_Progress, "Kopiera filer: " + item + "..."));
                            threadprogress4.Start();
                            Class.LogBL.WriteLog("Kopiera filer: " + Vars.IxdeRopath.ToString() + item + "...");
                            int progressValue = tempI;
                            Thread threadUpdate = new Thread(() =>
                                                                     SetProgressBarValue(uiprogress.progressBar1, progressValue * 100d / (Files.Length + custpdffiles.Length + custpdffiles1.Length + custpdffiles2.Length) * 1d)

                                                      );
                            threadUpdate.Start();
                            tempI++;
                            Thread threadLayoutupdate = new Thread(() =>
                                                              UpdateProgressLayout(uiprogress)

                                              );

                        }
                        // The same trailing-backslash normalization as the other branches. Here it
                        // happens before strpath is used to build the generated script's path.
                        if (!(Vars.IxdeRopath.ToString().EndsWith("\\")))
                        {
                            Vars.IxdeRopath = Vars.IxdeRopath + "\\";
                        }

                        String strpath = Vars.IxdeRopath.ToString().Replace("\\", "\\\\");
                        String AcadLspDocData = String.Empty;
                        AppendToRichTextBox(uiprogress.richtbk_Progress, "Extracting progecad plugin dll");
                        // The name stays empty when the key matches neither the r11 test nor the
                        // version list below.
                        String filenameicadlsp = string.Empty;

                        // r11 keys get _icad2011.lsp and the plain 32-bit dll through readRes, and
                        // they skip the menu and vquavito handling below. r13 to r22 and r24 keys
                        // get _icad2013.lsp. All tests are substring matches anywhere in the
                        // lowercased key.
                        if (temp[2].ToLower().Contains("r11"))
                        {
                            filenameicadlsp = Vars.vvsfilename + "_icad2011.lsp";
                            readRes(Vars.vvsfilename + "32.dll", Vars.IxdeRopath.ToString(), myAssemb);
                            readRes("Interop.LanlaZa.dll", Vars.IxdeRopath.ToString(), myAssemb);
                        }
                        else if (temp[2].ToLower().Contains("r13") || temp[2].ToLower().Contains("r14") || temp[2].ToLower().Contains("r15") || temp[2].ToLower().Contains("r16") || temp[2].ToLower().Contains("r17") || temp[2].ToLower().Contains("r18") || temp[2].ToLower().Contains("r19") || temp[2].ToLower().Contains("r20") || temp[2].ToLower().Contains("r21") || temp[2].ToLower().Contains("r22") || temp[2].ToLower().Contains("r24"))
                        {
                            filenameicadlsp = Vars.vvsfilename + "_icad2013.lsp";
                            // Each listed version picks its plugin and wrapper through its own
                            // helper. 64-bit keys take VManagedWrapperx64.dll, written as
                            // VManagedWrapper.dll, so the common copy step finds a single name.
                            if (temp[2].ToLower().Contains("r17"))
                            {
                                if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                                {
                                    readResDesticad2017(Vars.vvsfilename + "64.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.dll", myAssemb);
                                    readResDesticad2017("VManagedWrapperx64.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", myAssemb);
                                }
                                else
                                {
                                    readResDesticad2017(Vars.vvsfilename + "32.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.dll", myAssemb);
                                    readResDesticad2017("VManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", myAssemb);
                                }
                                readResDesticad2017("Interop.LanlaZa.dll", Vars.IxdeRopath.ToString() + "\\Interop.LanlaZa.dll", myAssemb);
                            }
                            else if (temp[2].ToLower().Contains("r18"))
                            {
                                if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                                {
                                    readResDesticad2018(Vars.vvsfilename + "64.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.dll", myAssemb);
                                    readResDesticad2018("VManagedWrapperx64.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", myAssemb);
                                }
                                else
                                {
                                    readResDesticad2018(Vars.vvsfilename + "32.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.dll", myAssemb);
                                    readResDesticad2018("VManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", myAssemb);
                                }
                                readResDesticad2018("Interop.LanlaZa.dll", Vars.IxdeRopath.ToString() + "\\Interop.LanlaZa.dll", myAssemb);
                                readResDesticad2018("WPFControlsVVS.dll", Vars.IxdeRopath.ToString() + "\\WPFControlsVVS.dll", myAssemb);
                                readResDesticad2018("IxdeRoVVSgetApplicationStatus.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", myAssemb);
                                
                            }
                            else if (temp[2].ToLower().Contains("r19"))
                            {
                                if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                                {
                                    readResDesticad2019(Vars.vvsfilename + "64.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.dll", myAssemb);
                                    // The r19, r20 and r21 cases take some files through the 2018
                                    // helper and others through their own, as each call shows.
                                    readResDesticad2018("VManagedWrapperx64.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", myAssemb);
                                }
                                else
                                {
                                    readResDesticad2019(Vars.vvsfilename + "32.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.dll", myAssemb);
                                    readResDesticad2018("VManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", myAssemb);
                                }
                                readResDesticad2018("Interop.LanlaZa.dll", Vars.IxdeRopath.ToString() + "\\Interop.LanlaZa.dll", myAssemb);
                                readResDesticad2019("WPFControlsVVS.dll", Vars.IxdeRopath.ToString() + "\\WPFControlsVVS.dll", myAssemb);
                                readResDesticad2019("IxdeRoVVSgetApplicationStatus.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", myAssemb);
                            }
                            else if (temp[2].ToLower().Contains("r20"))
                            {
                                if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                                {
                                    readResDesticad2020(Vars.vvsfilename + "64.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.dll", myAssemb);
                                    readResDesticad2020("VManagedWrapperx64.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", myAssemb);
                                }
                                else
                                {
                                    readResDesticad2020(Vars.vvsfilename + "32.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.dll", myAssemb);
                                    readResDesticad2020("VManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", myAssemb);
                                }
                                readResDesticad2018("Interop.LanlaZa.dll", Vars.IxdeRopath.ToString() + "\\Interop.LanlaZa.dll", myAssemb);
                                readResDesticad2020("WPFControlsVVS.dll", Vars.IxdeRopath.ToString() + "\\WPFControlsVVS.dll", myAssemb);
                                readResDesticad2020("IxdeRoVVSgetApplicationStatus.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", myAssemb);
                            }
                            else if (temp[2].ToLower().Contains("r21"))
                            {
                                if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                                {
                                    readResDesticad2021(Vars.vvsfilename + "64.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.dll", myAssemb);
                                    readResDesticad2021("VManagedWrapperx64.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", myAssemb);
                                }
                                else
                                {
                                    readResDesticad2021(Vars.vvsfilename + "32.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.dll", myAssemb);
                                    readResDesticad2021("VManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", myAssemb);
                                }
                                readResDesticad2018("Interop.LanlaZa.dll", Vars.IxdeRopath.ToString() + "\\Interop.LanlaZa.dll", myAssemb);
                                readResDesticad2020("WPFControlsVVS.dll", Vars.IxdeRopath.ToString() + "\\WPFControlsVVS.dll", myAssemb);
                                readResDesticad2020("IxdeRoVVSgetApplicationStatus.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", myAssemb);
                            }
                            else if (temp[2].ToLower().Contains("r22"))
                            {
                                if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                                {
                                    readResDesticad2022(Vars.vvsfilename + "64.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.dll", myAssemb);
                                    readResDesticad2022("VManagedWrapperx64.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", myAssemb);
                                }
                                else
                                {
                                    readResDesticad2022(Vars.vvsfilename + "32.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.dll", myAssemb);
                                    readResDesticad2022("VManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", myAssemb);
                                }
                                readResDesticad2022("Interop.LanlaZa.dll", Vars.IxdeRopath.ToString() + "\\Interop.LanlaZa.dll", myAssemb);
                                readResDesticad2022("WPFControlsVVS.dll", Vars.IxdeRopath.ToString() + "\\WPFControlsVVS.dll", myAssemb);
                                readResDesticad2022("IxdeRoVVSgetApplicationStatus.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", myAssemb);
                            }
                            else if (temp[2].ToLower().Contains("r24"))
                            {
                                if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                                {
                                    readResDesticad2024(Vars.vvsfilename + "64.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.dll", myAssemb);
                                    readResDesticad2024("VManagedWrapperx64.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", myAssemb);
                                }
                                else
                                {
                                    readResDesticad2024(Vars.vvsfilename + "32.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.dll", myAssemb);
                                    readResDesticad2024("VManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", myAssemb);
                                }
                                readResDesticad2024("Interop.LanlaZa.dll", Vars.IxdeRopath.ToString() + "\\Interop.LanlaZa.dll", myAssemb);
                                readResDesticad2024("WPFControlsVVS.dll", Vars.IxdeRopath.ToString() + "\\WPFControlsVVS.dll", myAssemb);
                                readResDesticad2024("IxdeRoVVSgetApplicationStatus.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", myAssemb);
                            }
                            else
                            {
                                // Listed versions with no case of their own (r13 to r16) use the
                                // generic readResDest and 32-bit files only.
                                readResDest(Vars.vvsfilename + "32.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.dll", myAssemb);
                                readResDest("VManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", myAssemb);
                                readResDest("Interop.LanlaZa.dll", Vars.IxdeRopath.ToString() + "\\Interop.LanlaZa.dll", myAssemb);
                            }
                            // r22 and r24 have their own vquavito.dll resource; every other listed
                            // version takes the generic one. The common step copies the result
                            // into the program folder.
                            if (temp[2].ToLower().Contains("r22"))
                            {
                                readResDesticad2022("vquavito.dll", Vars.IxdeRopath.ToString() + "\\vquavito.dll", myAssemb);
                            }else if (temp[2].ToLower().Contains("r24"))
                            {
                                readResDesticad2024("vquavito.dll", Vars.IxdeRopath.ToString() + "\\vquavito.dll", myAssemb);
                            }
                            else
                            {
                                readResDest("vquavito.dll", Vars.IxdeRopath.ToString() + "\\vquavito.dll", myAssemb);
                            }

                            // The icad menu becomes the plain .mnu. Any existing .mnu is removed
                            // first because MoveTo throws when the target already exists.
                            FileInfo fi_r13_icad_mnu = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename+"_icad.mnu");
                            FileInfo fi_r13_mnu = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename+".mnu");
                            if(fi_r13_mnu.Exists)
                                fi_r13_mnu.Delete();
                            if (fi_r13_icad_mnu.Exists)
                                fi_r13_icad_mnu.MoveTo(fi_r13_mnu.FullName);


                            if (temp[2].ToLower().Contains("r17"))
                            {
                                // r17 drops the .mnu just produced and installs the _icad_2017.mnu
                                // resource under the .mnu name. Fresh FileInfo objects are used
                                // because the earlier ones may hold cached Exists values.
                                fi_r13_mnu.Delete();
                                readRes(Vars.vvsfilename + "_icad_2017.mnu", Vars.IxdeRopath.ToString(), myAssemb);

                                FileInfo fi_r13_icad_2017_mnu = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename+"_icad_2017.mnu");
                                FileInfo fi_r13_2017_mnu = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename+".mnu");
                                if (fi_r13_2017_mnu.Exists)
                                    fi_r13_2017_mnu.Delete();
                                if (fi_r13_icad_2017_mnu.Exists)
                                    fi_r13_icad_2017_mnu.MoveTo(fi_r13_2017_mnu.FullName);
                                FileInfo fi_r13_cui = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename+"_icad.cui");
                                if (fi_r13_cui.Exists)
                                    fi_r13_cui.Delete();
                            }
                            else if (temp[2].ToLower().Contains("r18"))
                            {
                                // r18 extracts _icad.mnu again, because the common rename above
                                // consumed it, and renames it to .mnu the same way.
                                fi_r13_mnu.Delete();
                                readRes(Vars.vvsfilename + "_icad.mnu", Vars.IxdeRopath.ToString(), myAssemb);

                                FileInfo fi_r13_icad_2018_mnu = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename+"_icad.mnu");
                                FileInfo fi_r13_2018_mnu = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename+".mnu");
                                if (fi_r13_2018_mnu.Exists)
                                    fi_r13_2018_mnu.Delete();
                                if (fi_r13_icad_2018_mnu.Exists)
                                    fi_r13_icad_2018_mnu.MoveTo(fi_r13_2018_mnu.FullName);
                                FileInfo fi_r13_cui = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename+"_icad.cui");
                                if (fi_r13_cui.Exists)
                                    fi_r13_cui.Delete();
                            }
                            else
                            {
                                // Other listed versions keep the .mnu from the common rename and
                                // only remove the 2017 menu and the icad cui.
                                FileInfo CADSymbolFile = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename+"_icad_2017.mnu");
                                if (CADSymbolFile.Exists)
                                    CADSymbolFile.Delete();
                                FileInfo IxdeRo_VVS_r13_cui = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename+"_icad.cui");
                                if (IxdeRo_VVS_r13_cui.Exists)
                                    IxdeRo_VVS_r13_cui.Delete();
                            }

                            // The icon menu is extracted and copied into the program folder for
                            // every listed version, overwriting any earlier copy.
                            readRes(Vars.vvsfilename+"_icon.mnu", Vars.IxdeRopath.ToString(), myAssemb);
                            FileInfo IxdeRo_icad_mnu2 = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename+"_icon.mnu");
                            FileInfo IxdeRo_icon_mnu2 = new FileInfo(temp[1] + "\\" + Vars.vvsfilename+"_icon.mnu");
                            IxdeRo_icad_mnu2.CopyTo(IxdeRo_icon_mnu2.FullName,true);
                        }

                        // The generated script is written using strpath and then copied into the
                        // program folder as filenameicadlsp.
                        FileInfo fi = new FileInfo(strpath + "\\" + filenameicadlsp);
                        using (System.IO.FileStream writerStream4 = new FileStream(fi.FullName,FileMode.Create))
                        using (StreamWriter sw4 = new StreamWriter(writerStream4,System.Text.Encoding.Default))
                        {
                            // The same chain as the acad script: an alert for a missing UI dll,
                            // else an alert for a missing plugin dll, else the load block, which
                            // ends before the defuns. Here the UI dll path carries an extra
                            // separator after temp[1].
                            sw4.WriteLine("(if (and (findfile \"IxdeRoVVS.install\") (not (findfile \"" + temp[1].Replace("\\", "\\\\") + "\\\\" + Vars.vvsfilename+"UI.dll\")))");
                            sw4.WriteLine("(progn");
                            sw4.WriteLine("(setenv \"vvs_ui_loaded\" \"0\")");
                            sw4.WriteLine("(setenv \"vvs_validation_loaded\" \"0\")");
                            sw4.WriteLine("(setenv \"vvs_validation_failed_reason\" \"telmelin.dll missing\")");
                            sw4.WriteLine("(setenv \"vvs_searchpath_loaded\" \"0\")");
                            sw4.WriteLine("(alert (strcat \"IxdeRo VVS har sluta fungera korrekt\" \"\n\n" + temp[1].Replace("\\", "\\\\") + "\\\\" + Vars.vvsfilename+"UI.dll fil är raderad.\" \"\n\nInstrukuktion för att reparera IxdeRo VVS installationen.\" \"\n\nSäng IxdeRo VVS och CAD program.\" \"\nStarta IxdeRo VVS Verktyg.\" \"\nReparationsprocessen kommer att startas automatiskt.\")))");
                            
                            if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                                sw4.WriteLine("(if (and (findfile \"IxdeRoVVS.install\") (not (findfile \"" + Vars.IxdeRopath.Replace("\\", "\\\\") + Vars.vvsfilename+"64.dll\")))");
                            else
                                sw4.WriteLine("(if (and (findfile \"IxdeRoVVS.install\") (not (findfile \"" + Vars.IxdeRopath.Replace("\\", "\\\\") + Vars.vvsfilename+"32.dll\")))");
                            sw4.WriteLine("(progn");
                            sw4.WriteLine("(setenv \"vvs_arx_loaded\" \"0\")");
                            sw4.WriteLine("(setenv \"vvs_ui_loaded\" \"0\")");

                            sw4.WriteLine("(setenv \"vvs_validation_loaded\" \"0\")");
                            sw4.WriteLine("(setenv \"vvs_validation_failed_reason\" \"ixderovvs.dll missing\")");
                            sw4.WriteLine("(setenv \"vvs_searchpath_loaded\" \"0\")");
                            if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                                sw4.WriteLine("(alert (strcat \"IxdeRo VVS har sluta fungera korrekt\" \"\n\n" + Vars.IxdeRopath.Replace("\\", "\\\\") + Vars.vvsfilename+"64.dll fil är raderad.\" \"\n\nInstrukuktion för att reparera IxdeRo VVS installationen.\" \"\n\nSäng IxdeRo VVS och CAD program.\" \"\nStarta IxdeRo VVS Verktyg.\" \"\nReparationsprocessen kommer att startas automatiskt.\")))");
                            else
                                sw4.WriteLine("(alert (strcat \"IxdeRo VVS har sluta fungera korrekt\" \"\n\n" + Vars.IxdeRopath.Replace("\\", "\\\\") + Vars.vvsfilename+"32.dll fil är raderad.\" \"\n\nInstrukuktion för att reparera IxdeRo VVS installationen.\" \"\n\nSäng IxdeRo VVS och CAD program.\" \"\nStarta IxdeRo VVS Verktyg.\" \"\nReparationsprocessen kommer att startas automatiskt.\")))");
                            sw4.WriteLine("(progn");
                            sw4.WriteLine(" (if (and (findfile \"" + strpath + Vars.vvsfilename+"_menuunload.lsp\") (not (findfile \"" + strpath + Vars.vvsfilename+"_menuunload.done\")))");
                            sw4.WriteLine("   (progn");
                            sw4.WriteLine("        (if (menugroup \"VVSD2\") (command \"_menuunload\" \"vvsd2\"))");
                            sw4.WriteLine("        (setq unloadfile (open \"" + strpath + Vars.vvsfilename+"_menuunload.done\" \"w\"))");
                            sw4.WriteLine("        (write-line \"(princ)\" unloadfile)");
                            sw4.WriteLine("        (close unloadfile)");
                            sw4.WriteLine("    )");
                            sw4.WriteLine("  )");
                            // loaded starts from whether the vvsd2 group is present and is then
                            // updated by the two lines that follow.
                            sw4.WriteLine("(setq loaded (menugroup \"vvsd2\"))");
                            // lspicad records whether the UI dll exists. With it present and no
                            // group loaded, the .mnu is loaded and loaded becomes t; otherwise the
                            // group is unloaded and loaded is cleared.
                            sw4.WriteLine("(if (= (findfile \"" + temp[1].Replace("\\", "\\\\") + "\\\\" + Vars.vvsfilename+"UI.dll\") nil) (setq lspicad nil) (setq lspicad t))");
                            sw4.WriteLine("(if (and (= lspicad t) (= loaded nil))");
                            sw4.WriteLine("(if (and (findfile \"" + strpath + Vars.vvsfilename+".mnu\") (findfile \"" + temp[1].Replace("\\", "\\\\") + "\\\\" + Vars.vvsfilename+"UI.dll\")) (progn (setq loaded t) (command \"_menuload\" \"" + strpath + Vars.vvsfilename+".mnu\")) (progn (setq loaded nil) (if (menugroup \"VVSD2\") (command \"_menuunload\" \"vvsd2\"))))");
                            sw4.WriteLine("(if (= (findfile \"" + temp[1].Replace("\\", "\\\\") + "\\\\" + Vars.vvsfilename+"UI.dll\") nil) (progn (setq loaded nil) (if (menugroup \"VVSD2\") (command \"_menuunload\" \"vvsd2\")))))");
                            // csdi keeps the SDI value read before the block sets SDI to 0 further
                            // down.
                            sw4.WriteLine("(setq csdi(getvar \"SDI\"))");
                            // For the listed versions, the plugin path is lowercased with strcase
                            // before (ads) is searched. The r11 case compares the path as written.
                            if (temp[2].ToLower().Contains("r13") || temp[2].ToLower().Contains("r14") || temp[2].ToLower().Contains("r15") || temp[2].ToLower().Contains("r16") || temp[2].ToLower().Contains("r17") || temp[2].ToLower().Contains("r18") || temp[2].ToLower().Contains("r19") || temp[2].ToLower().Contains("r20") || temp[2].ToLower().Contains("r21") || temp[2].ToLower().Contains("r22") || temp[2].ToLower().Contains("r24"))
                            {
                                if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                                {

                                    sw4.WriteLine("(if (/= loaded nil) (if (= (member (strcase \"" + strpath + Vars.vvsfilename+"64.dll\" t) (ads)) nil)");
                                }
                                else
                                {
                                    sw4.WriteLine("(if (/= loaded nil) (if (= (member (strcase \"" + strpath + Vars.vvsfilename+"32.dll\" t) (ads)) nil)");
                                }
                            }
                            else
                            {
                                sw4.WriteLine("(if (/= loaded nil) (if (= (member \"" + strpath + Vars.vvsfilename+"32.dll\" (ads)) nil)");
                            }
                            if (Vars.Is64BitOperatingSystem && !temp[2].ToLower().Contains("wow6432node"))
                            {
                                // vvsd_dll_loaded is set to t before xload is tried. xload runs
                                // only when both the plugin dll and the UI dll exist.
                                sw4.WriteLine("(progn (setq vvsd_dll_loaded t) (if (and (findfile \"" + strpath + Vars.vvsfilename+"64.dll\") (findfile \"" + temp[1].Replace("\\", "\\\\") + "\\\\" + Vars.vvsfilename+"UI.dll\")) (xload \"" + strpath + Vars.vvsfilename+"64.dll\"))");
                            }
                            else
                            {
                                sw4.WriteLine("(progn (setq vvsd_dll_loaded t) (if (and (findfile \"" + strpath + Vars.vvsfilename+"32.dll\") (findfile \"" + temp[1].Replace("\\", "\\\\") + "\\\\" + Vars.vvsfilename+"UI.dll\")) (xload \"" + strpath + Vars.vvsfilename+"32.dll\"))");
                            }
                            // These three parentheses close the progn and both ifs opened by the
                            // (ads) check.
                            sw4.WriteLine(")))");
                            // The main .lsp is loaded under the same vvsdLispLoaded and
                            // vvalidlicense conditions as in the other scripts.
                            sw4.WriteLine("(if (and (= vvsdLispLoaded nil) (= (getenv \"vvalidlicense\") \"TRUE\"))");
                            sw4.WriteLine("(if (and (findfile \"" + strpath + Vars.vvsfilename+".lsp\") (findfile \"" + temp[1].Replace("\\", "\\\\") + "\\\\" + Vars.vvsfilename+"UI.dll\")) (load \"" + strpath + Vars.vvsfilename+".lsp\"))");
                            sw4.WriteLine(")");
                            // SDI, insunits and MENUBAR are set only on the path where both dlls
                            // were found.
                            sw4.WriteLine("(setvar \"SDI\" 0)");
                            sw4.WriteLine("(setvar \"insunits\" 4)");
                            sw4.WriteLine("(setvar \"MENUBAR\" 1)");
                            sw4.WriteLine(")");
                            sw4.WriteLine(")");
                            sw4.WriteLine(")");
                            // vcopycproperties copies cproperties.config line by line into
                            // tempcproperties.config. read-line returns nil at end of file, which
                            // ends the while loop.
                            sw4.WriteLine("(defun vcopycproperties(/ line filed)");
                            sw4.WriteLine("(setq filed (open \"" + strpath + "cproperties.config\" \"r\")");
                            sw4.WriteLine("filedw(open \"" + strpath + "tempcproperties.config\" \"w\") xmlstring nil)");
                            sw4.WriteLine("(while");
                            sw4.WriteLine("(setq line (read-line filed))");
                            sw4.WriteLine("(write-line line filedw)");
                            sw4.WriteLine(")");
                            sw4.WriteLine("(close filedw)");
                            sw4.WriteLine("(close filed)");
                            sw4.WriteLine(")");

                            // vtextreadwrite copies the lines back, replacing each line whose
                            // first 38 characters are the EL_LADDER_SCALE SETENV prefix with a
                            // line holding the current EL_LADDER_SCALE value; all other lines pass
                            // through. Example: two spaces, <SETENV (7), a space, ENV= (4), the
                            // quoted name (17), a space and VALUE= (6) add up to 38.
                            sw4.WriteLine("(defun vtextreadwrite (/ line filed)");
                            sw4.WriteLine("(setq filed (open \"" + strpath + "tempcproperties.config\" \"r\")");
                            sw4.WriteLine("filedw(open \"" + strpath + "cproperties.config\" \"w\"))");
                            sw4.WriteLine("(while");
                            sw4.WriteLine("(setq line (read-line filed))");
                            sw4.WriteLine("(if (= (substr line 1 38) \"  <SETENV ENV=\\\"EL_LADDER_SCALE\\\" VALUE=\")");
                            sw4.WriteLine("(write-line (strcat \"  <SETENV ENV=\\\"EL_LADDER_SCALE\\\" VALUE=\\\"\" (getenv \"EL_LADDER_SCALE\") \"\\\" />\") filedw)");
                            sw4.WriteLine("(write-line line filedw)");
                            sw4.WriteLine(")");
                            sw4.WriteLine(")");
                            sw4.WriteLine("(close filedw)");
                            sw4.WriteLine("(close filed)");
                            sw4.WriteLine(")");
                            // These loads sit outside the chain and the defuns, so they run on
                            // every load. The CBATTE load calls vvs_irxmgd_loadc here.
                            sw4.WriteLine("(if (findfile \"IxdeRoVVS_getApplicationStatus.lsp\") (load \"IxdeRoVVS_getApplicationStatus.lsp\"))");
                            sw4.WriteLine("(if (findfile \"IxdeRoVVS_CBATTE.lsp\") (progn (load \"IxdeRoVVS_CBATTE.lsp\") (vvs_irxmgd_loadc)))");
                        }

                        // The copy in the program folder is the file that the doc Lisp below
                        // loads.
                        fi.CopyTo(temp[1] + "\\" + filenameicadlsp,true);
                        // The document Lisp is icaddoc.lsp, or pcaddoc.lsp for r17 keys. The
                        // loader is appended at the end, unlike the prepend used for the other
                        // programs.
                        String filenameicaddoclsp = "icaddoc.lsp";
                        if (temp[2].ToLower().Contains("r17"))
                        {
                            filenameicaddoclsp = "pcaddoc.lsp";
                        }
                        if (File.Exists(temp[1] + "\\" + filenameicaddoclsp))
                        {
                            using (System.IO.FileStream readerStream4 = new FileStream(temp[1] + "\\" + filenameicaddoclsp, FileMode.Open))
                            using (StreamReader sr4 = new StreamReader(readerStream4))
                            {
                                AcadLspDocData = sr4.ReadToEnd();
                            }

                            // A case-sensitive Contains on the bare file name: any mention of the
                            // name counts as already installed, so repeat runs do not append
                            // again.
                            if (!AcadLspDocData.Contains(filenameicadlsp))
                            {
                                // FileMode.Append leaves the existing text untouched and adds the
                                // three lines after it.
                                using (System.IO.FileStream writerStream4 = new FileStream(temp[1] + "\\" + filenameicaddoclsp, FileMode.Append))
                                using (StreamWriter sw2 = new StreamWriter(writerStream4))
                                {
                                    sw2.WriteLine("(setq vvsstartuplisploaded 0)");
                                    sw2.WriteLine("(if (findfile \"" + temp[1].Replace("\\", "\\\\") + "\\\\" + filenameicadlsp + "\") (load \"" + temp[1].Replace("\\", "\\\\") + "\\\\" + filenameicadlsp + "\"))");
                                    sw2.WriteLine("(if vvsstartuplisploaded (menucmd \"P1.8=\") (menucmd \"P1.8=~\"))");
                                }
                            }
                        }
                        else
                        {
                            // With no doc Lisp present, a new one is created holding only the
                            // three loader lines.
                            using (System.IO.FileStream writerStream4 = new FileStream(temp[1] + "\\" + filenameicaddoclsp, FileMode.Create))
                            using (StreamWriter sw2 = new StreamWriter(writerStream4))
                            {
                                sw2.WriteLine("(setq vvsstartuplisploaded 0)");
                                sw2.WriteLine("(if (findfile \"" + temp[1].Replace("\\", "\\\\") + "\\\\" + filenameicadlsp + "\") (load \"" + temp[1].Replace("\\", "\\\\") + "\\\\" + filenameicadlsp + "\"))");
                                sw2.WriteLine("(if vvsstartuplisploaded (menucmd \"P1.8=\") (menucmd \"P1.8=~\"))");
                            }
                        }

                        Class.LogBL.WriteLog("icad.lsp generated");
                        Class.LogBL.WriteLog(temp[1] + "\\" + filenameicadlsp+" copied");
                        AppendToRichTextBox(uiprogress.richtbk_Progress, new FileInfo(temp[1] + "\\" + filenameicadlsp).FullName+  " generated and copied");
                        // The generic IxdeRoVVS.cui is removed from the shared folder once the
                        // icad steps are done.
                        FileInfo IxdeRo_VVS_icad_cui = new FileInfo(Vars.IxdeRopath.ToString() + "\\IxdeRoVVS.cui");
                        if (IxdeRo_VVS_icad_cui.Exists)
                            IxdeRo_VVS_icad_cui.Delete();

                    }

                    // CADInstallationPath is a class field overwritten on each entry, so after the
                    // loop it holds the last program folder handled.
                    CADInstallationPath = temp[1];
                    // Each entry rewrites the shared UI dll config and then copies it into its own
                    // program folder, so every copy reflects its own entry. The file needs at
                    // least three add elements with value attributes; otherwise the indexing
                    // throws and the outer catch returns false.
                    System.Xml.XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(Vars.IxdeRopath.ToString() + "\\"+ Vars.vvsfilename+"UI.dll.config");
                    // The type is chosen from the folder path temp[1], not from the key: zwcad,
                    // then seltevel as bcad, then progecad as icad, and acad for anything else.
                    if (temp[1].ToLower().Contains("zwcad"))
                    {

                        xmlDoc.GetElementsByTagName("add")[0].Attributes["value"].Value = "zwcad";
                    }
                    else if (temp[1].ToLower().Contains("seltevel"))
                    {
                        xmlDoc.GetElementsByTagName("add")[0].Attributes["value"].Value = "bcad";
                    }
                    else
                    {
                        xmlDoc.GetElementsByTagName("add")[0].Attributes["value"].Value = ((temp[1].ToLower().Contains("progecad")) ? "icad" : "acad");
                    }
                    // This stores the path with a trailing backslash whenever one of the branches
                    // above normalized Vars.IxdeRopath.
                    xmlDoc.GetElementsByTagName("add")[1].Attributes["value"].Value = Vars.IxdeRopath.ToString();
                    // r18.2 is tested before the broader list because r18.2 also contains r18.
                    // Example: a key with r18.2 gets 2012; a key with r19.1 gets 2013, and for an
                    // autocad key vquavitoacad2013.dll is also extracted as vquavito.dll. Keys
                    // that match neither test keep the value already in the file.
                    if(temp[2].ToLower().Contains("r18.2") || temp[2].ToLower().Contains("r11"))
                        xmlDoc.GetElementsByTagName("add")[2].Attributes["value"].Value = "2012";
                    else if (temp[2].ToLower().Contains("r13") || temp[2].ToLower().Contains("r14") || temp[2].ToLower().Contains("r15") || temp[2].ToLower().Contains("r16") || temp[2].ToLower().Contains("r17") || temp[2].ToLower().Contains("r18") || temp[2].ToLower().Contains("r19") || temp[2].ToLower().Contains("r19.0") || temp[2].ToLower().Contains("r19.1") || temp[2].ToLower().Contains("r20") || temp[2].ToLower().Contains("r21") || temp[2].ToLower().Contains("r22") || temp[2].ToLower().Contains("r23") || temp[2].ToLower().Contains("r24")) { 
                        xmlDoc.GetElementsByTagName("add")[2].Attributes["value"].Value = "2013";
                        if (temp[2].ToLower().Contains("autocad"))
                        {
                            readResDest("vquavitoacad2013.dll", Vars.IxdeRopath.ToString() + "\\vquavito.dll", myAssemb);
                        }
                    }
                    // The config is saved back to the shared folder before it is copied into the
                    // program folder further down.
                    xmlDoc.Save(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename+"UI.dll.config");
                    Class.LogBL.WriteLog("Updated " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename+"UI.dll.config");
                    // These copies are unconditional and throw when the source is absent.
                    // vquavito.dll, the Slide interops and icondlg.dll are all in Files, so the
                    // first pass provides them.
                    File.Copy(Vars.IxdeRopath.ToString() + "\\vquavito.dll", temp[1] + "\\vquavito.dll", true);
                    Class.LogBL.WriteLog("Copied " + temp[1] + "\\vquavito.dll");
                    File.Copy(Vars.IxdeRopath.ToString() + "\\AxInterop.Slide.dll", temp[1] + "\\AxInterop.Slide.dll", true);
                    Class.LogBL.WriteLog("Copied " + temp[1] + "\\AxInterop.Slide.dll");
                    File.Copy(Vars.IxdeRopath.ToString() + "\\Interop.Slide.dll", temp[1] + "\\Interop.Slide.dll", true);
                    Class.LogBL.WriteLog("Copied " + temp[1] + "\\Interop.Slide.dll");
                    File.Copy(Vars.IxdeRopath.ToString() + "\\icondlg.dll", temp[1] + "\\icondlg.dll", true);
                    Class.LogBL.WriteLog("Copied " + temp[1] + "\\icondlg.dll");
                    // The wrapper and interop dlls are copied only when present, because only some
                    // branches extract them. A file left in the shared folder by an earlier entry
                    // is copied too.
                    if (File.Exists(Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll"))
                    {
                        File.Copy(Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", temp[1] + "\\VManagedWrapper.dll", true);
                        Class.LogBL.WriteLog("Copied " + temp[1] + "\\icondlg.dll");
                    }
                    if (File.Exists(Vars.IxdeRopath.ToString() + "\\Interop.LanlaZa.dll"))
                    {
                        File.Copy(Vars.IxdeRopath.ToString() + "\\Interop.LanlaZa.dll", temp[1] + "\\Interop.LanlaZa.dll", true);
                        Class.LogBL.WriteLog("Copied " + temp[1] + "\\Interop.LanlaZa.dll");
                    }
                    if (File.Exists(Vars.IxdeRopath.ToString() + "\\Interop.ZWCAD.dll"))
                    {
                        File.Copy(Vars.IxdeRopath.ToString() + "\\Interop.ZWCAD.dll", temp[1] + "\\Interop.ZWCAD.dll", true);
                        Class.LogBL.WriteLog("Copied " + temp[1] + "\\Interop.ZWCAD.dll");
                    }
        
                    if (File.Exists(Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll"))
                    {
                        File.Copy(Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", temp[1] + "\\Interop.SeltevelApp.dll", true);
                        Class.LogBL.WriteLog("Copied " + temp[1] + "\\Interop.SeltevelApp.dll");
                    }
                    if (File.Exists(Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll"))
                    {
                        File.Copy(Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", temp[1] + "\\Interop.ValteNor.dll", true);
                        Class.LogBL.WriteLog("Copied " + temp[1] + "\\Interop.ValteNor.dll");
                    }
                    if (File.Exists(Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll"))
                    {
                        File.Copy(Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", temp[1] + "\\BVManagedWrapper.dll", true);
                        Class.LogBL.WriteLog("Copied " + temp[1] + "\\BVManagedWrapper.dll");
                    }
                    if (File.Exists(Vars.IxdeRopath.ToString() + "\\IxdeRoVVSCsBrxMgd.dll"))
                    {
                        File.Copy(Vars.IxdeRopath.ToString() + "\\IxdeRoVVSCsBrxMgd.dll", temp[1] + "\\IxdeRoVVSCsBrxMgd.dll", true);
                        Class.LogBL.WriteLog("Copied " + temp[1] + "\\IxdeRoVVSCsBrxMgd.dll");
                    }
                    // DotRas.dll is in Files, but it is still copied only when it exists.
                    if (File.Exists(Vars.IxdeRopath.ToString() + "\\DotRas.dll"))
                    {
                        File.Copy(Vars.IxdeRopath.ToString() + "\\DotRas.dll", temp[1] + "\\DotRas.dll", true);
                    }

                    // This copy needs a Fonts folder under the program folder.
                    File.Copy(Vars.IxdeRopath.ToString() + "\\isocp2.shx", temp[1] + "\\Fonts\\isocp2.shx", true);
                    // The per-entry UI config saved above is placed next to the program,
                    // overwriting any earlier copy.
                    File.Copy(Vars.IxdeRopath.ToString() + "\\"+ Vars.vvsfilename+"UI.dll.config", temp[1] + "\\"+ Vars.vvsfilename+"UI.dll.config", true);
                    Class.LogBL.WriteLog("Copied " + temp[1] + "\\" + Vars.vvsfilename+"UI.dll.config");
                    File.Copy(Vars.IxdeRopath.ToString() + "\\TabControlEX.dll", temp[1] + "\\TabControlEX.dll", true);
                    File.Copy(Vars.IxdeRopath.ToString() + "\\IxdeRoRegister.exe", temp[1] + "\\IxdeRoRegister.exe", true);
                    // Places a copy of the running setup in the shared folder as ObreRo.exe and
                    // extracts the UI dll there, but only when not already running from that copy.
                    // Errors are swallowed, so a locked or missing file does not stop the install.
                    try
                    {
                        FileInfo currentSetup = new FileInfo(Vars.IxdeRopath.ToString() + "\\ObreRo.exe");
                        if (System.Windows.Forms.Application.ExecutablePath.ToLower() != currentSetup.FullName.ToLower())
                        {
                            File.Copy(System.Windows.Forms.Application.ExecutablePath, currentSetup.FullName, true);
                            readResDest(Vars.vvsfilename + "UI.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename+"UI.dll", myAssemb);
                        }
                    }
                    catch (Exception) { }
                    // The UI dll always goes into the program folder. The generated scripts check
                    // for it there before loading menus and plugins.
                    readRes(Vars.vvsfilename + "UI.dll", temp[1], myAssemb);
                    File.Copy(Vars.IxdeRopath.ToString() + "\\WPFControlsVVS.dll", temp[1] + "\\WPFControlsVVS.dll", true);
                    // The marker file that the scripts look for with findfile is refreshed from
                    // the shared folder.
                    if (File.Exists(temp[1] + "\\IxdeRoVVS.install"))
                        File.Delete(temp[1] + "\\IxdeRoVVS.install");
                    File.Copy(Vars.IxdeRopath.ToString() + "\\IxdeRoVVS.install", temp[1] + "\\IxdeRoVVS.install", true);

                    // The status dll is deleted first because File.Move throws when the
                    // destination exists. Because it is moved rather than copied, it leaves the
                    // shared folder, and a later entry has it only if that entry's branch extracts
                    // it again.
                    if (File.Exists(temp[1] + "\\IxdeRoVVSgetApplicationStatus.dll"))
                    {
                        File.Delete(temp[1] + "\\IxdeRoVVSgetApplicationStatus.dll");
                    }
                    if (File.Exists(temp[1] + "\\IxdeRoVVS_getApplicationStatus.lsp"))
                    {
                        File.Delete(temp[1] + "\\IxdeRoVVS_getApplicationStatus.lsp");
                    }
                    File.Copy(Vars.IxdeRopath.ToString() + "\\IxdeRoVVS_getApplicationStatus.lsp", temp[1] + "\\IxdeRoVVS_getApplicationStatus.lsp", true);
                    // The Exists check covers keys whose branch extracted no status dll, such as
                    // zwcad or the older progecad versions.
                    if (File.Exists(Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll"))
                        File.Move(Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", temp[1] + "\\IxdeRoVVSgetApplicationStatus.dll");
                    Class.LogBL.WriteLog("Copied " + temp[1] + "\\" + Vars.vvsfilename+"UI.dll");

                    // Only autocad and seltevel keys restore print configs. Each listed path is
                    // overwritten from a file of the same name in the shared folder when one
                    // exists, except .pmp files for seltevel keys. Errors are logged and the
                    // install goes on.
                    if (temp[2].ToLower().Contains("autocad") || temp[2].ToLower().Contains("seltevel"))
                    {
                        Class.LogBL.WriteLog("before Copied print config acad and bcad");
                        try
                        {
                            foreach (String item in Vars.PrintConfigFiles)
                            {
                                // origin is the path held in the list; backup is the file of the
                                // same name in the shared folder.
                                FileInfo origin = new FileInfo(item);
                                FileInfo backup = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + origin.Name);
                                if (backup.Exists)
                                {
                                    if (!(origin.Name.EndsWith(".pmp") && temp[2].ToLower().Contains("seltevel")))
                                    {
                                        File.Copy(backup.FullName, origin.FullName, true);
                                    }
                                }
                            }
                            Class.LogBL.WriteLog("after Copied print config acad and bcad");
                        }
                        catch (Exception ex)
                        {
                            Class.LogBL.WriteLog("error in copy print config : Ln 3623" + ex.Message + " " + ex.StackTrace);
                        }
                    }
                }

                Thread threadprogress6 = new Thread(() =>
                        UpdateProgress(uiprogress.lbl_Progress, "Copying File: " + Vars.vvsfilename + ".in..."));
                // The .in file is rewritten with one line per selected installation. With nothing
                // selected no file is written, though the log below still reports it.
                if (list2.Count > 0)
                {
                    FileInfo slideipath = new FileInfo(Vars.IxdeRopath.ToString() + "\\"+ Vars.vvsfilename+".in");
                    StreamWriter sw2 = slideipath.CreateText();
                    foreach (string item in list2)
                    {
                        sw2.WriteLine(item);
                    }
                    sw2.Close();
                }
                Class.LogBL.WriteLog("Generated " + Vars.vvsfilename+".in");
                Thread threadprogress7 = new Thread(() =>
                        UpdateProgress(uiprogress.lbl_Progress, "Writing Registry info...."));
                AppendToRichTextBox(uiprogress.richtbk_Progress, "Writing Registry info....");
                // doRegister runs after every program folder is done and before the PDF step.
                doRegister();

                Boolean cutepdfHasInstaled = false;
                // The printer check runs again here. When the printer is present the method
                // returns true and the PDF files are never extracted.
                cutepdfHasInstaled = IsIxdeRoPDFPrinterInstalled();
                if (cutepdfHasInstaled)
                {
                    return true;
                }
                // Progress continues after Files. Example: with Files.Length N, the 33 PDF files
                // report N + 1 to N + 33 out of N + 33, so the last one reaches exactly 100.
                tempI = Files.Length + 1;
                // DirectoryInfo.Create does nothing when the folder already exists, so a rerun
                // does not fail here.
                DirectoryInfo dicutepdf = new DirectoryInfo(Vars.IxdeRopath.ToString() + "\\IxdeRoPDFWriter");
                dicutepdf.Create();
                // copyCUSTPDFW, copyCUSTPDFW1 and copyCUSTPDFW2 each take one of the three lists
                // and a full destination path under IxdeRoPDFWriter, Driver or Driver\X64.
                foreach (String item in custpdffiles)
                {
                    copyCUSTPDFW(item, Vars.IxdeRopath.ToString() + "\\IxdeRoPDFWriter\\" + item, myAssemb);

                    Thread threadprogress3 = new Thread(() =>
                            UpdateProgress(uiprogress.lbl_Progress, "Kopiera filer: " + item + "..."));
                    threadprogress3.Start();
                    Class.LogBL.WriteLog("Kopiera filer: " + Vars.IxdeRopath.ToString() + "\\IxdeRoPDFWriter\\" + item + "...");
                    AppendToRichTextBox(uiprogress.richtbk_Progress, "Kopiera filer: " + new FileInfo(Vars.IxdeRopath.ToString() + "\\IxdeRoPDFWriter\\" + item).FullName);
                    // As in the Files loop, the counter is copied into a local so that each
                    // progress thread keeps its own value.
                    int progressValue = tempI;
                    Thread threadUpdate = new Thread(() =>
                                                             SetProgressBarValue(uiprogress.progressBar1, progressValue * 100d / (Files.Length + custpdffiles.Length + custpdffiles1.Length + custpdffiles2.Length) * 1d)

                                              );
                    threadUpdate.Start();
                    tempI++;
                    Thread threadLayoutupdate = new Thread(() =>
                                                      UpdateProgressLayout(uiprogress)

                                      );
                }
                // The Driver subfolder is created before its 12 files are written into it.
                DirectoryInfo dicutepdfDriver = new DirectoryInfo(Vars.IxdeRopath.ToString() + "\\IxdeRoPDFWriter\\Driver");
                dicutepdfDriver.Create();
                foreach (String item in custpdffiles1)
                {
                    copyCUSTPDFW1(item, Vars.IxdeRopath.ToString() + "\\IxdeRoPDFWriter\\Driver\\" + item, myAssemb);

                    Thread threadprogress3 = new Thread(() =>
                            UpdateProgress(uiprogress.lbl_Progress, "Kopiera filer: " + item + "..."));
                    threadprogress3.Start();
                    Class.LogBL.WriteLog("Kopiera filer: " + Vars.IxdeRopath.ToString() + "\\IxdeRoPDFWriter\\Driver\\" + item + "...");
                    AppendToRichTextBox(uiprogress.richtbk_Progress, "Kopiera filer: " + new FileInfo(Vars.IxdeRopath.ToString() + "\\IxdeRoPDFWriter\\Driver\\" + item).FullName);
                    int progressValue = tempI;
                    Thread threadUpdate = new Thread(() =>
                                                             SetProgressBarValue(uiprogress.progressBar1, progressValue * 100d / (Files.Length + custpdffiles.Length + custpdffiles1.Length + custpdffiles2.Length) * 1d)

                                              );
                    threadUpdate.Start();
                    tempI++;
                    Thread threadLayoutupdate = new Thread(() =>
                                                      UpdateProgressLayout(uiprogress)

                                      );
                }
                // The X64 folder sits inside Driver, which was created just above.
                DirectoryInfo dicutepdfDriver64 = new DirectoryInfo(Vars.IxdeRopath.ToString() + "\\IxdeRoPDFWriter\\Driver\\X64");
                dicutepdfDriver64.Create();
                foreach (String item in custpdffiles2)
                {
                    copyCUSTPDFW2(item, Vars.IxdeRopath.ToString() + "\\IxdeRoPDFWriter\\Driver\\X64\\" + item, myAssemb);

                    Thread threadprogress3 = new Thread(() =>
                            UpdateProgress(uiprogress.lbl_Progress, "Kopiera filer: " + item + "..."));
                    threadprogress3.Start();
                    Class.LogBL.WriteLog("Kopiera filer: " + Vars.IxdeRopath.ToString() + "\\IxdeRoPDFWriter\\Driver\\X64\\" + item + "...");
                    AppendToRichTextBox(uiprogress.richtbk_Progress, "Kopiera filer: " + new FileInfo(Vars.IxdeRopath.ToString() + "\\IxdeRoPDFWriter\\Driver\\X64\\" + item).FullName);
                    int progressValue = tempI;
                    Thread threadUpdate = new Thread(() =>
                                                             SetProgressBarValue(uiprogress.progressBar1, progressValue * 100d / (Files.Length + custpdffiles.Length + custpdffiles1.Length + custpdffiles2.Length) * 1d)

                                              );
                    threadUpdate.Start();
                    tempI++;
                    Thread threadLayoutupdate = new Thread(() =>
                                                      UpdateProgressLayout(uiprogress)

                                      );
                }
                // The folder was created before the copy loops, so this check only matters if it
                // disappeared in the meantime.
                dicutepdf = new DirectoryInfo(Vars.IxdeRopath.ToString() + "\\IxdeRoPDFWriter");
                if (!(dicutepdf.Exists))
                    dicutepdf.Create();
                // Setup.exe from the extracted package is started with -s and not awaited, so copy
                // returns while the setup may still be running.
                ProcessStartInfo myProcessStartInfo = new ProcessStartInfo();
                // Configure the process using the StartInfo properties.
                myProcessStartInfo.UseShellExecute = false;
                // The working directory is the installer's current directory, not the
                // IxdeRoPDFWriter folder that Setup.exe is in.
                myProcessStartInfo.WorkingDirectory = System.Environment.CurrentDirectory;

                myProcessStartInfo.FileName = dicutepdf.FullName + "\\Setup.exe";
                myProcessStartInfo.Arguments = "-s";
                // The flag is set before Process.Start, so it stays true even when the start fails
                // and only a message box reports the error.
                Vars.cutepdfistalled = true;
                try
                {
                    // A start failure is reported but not treated as an install failure; the
                    // method still returns true.
                    System.Diagnostics.Process.Start(myProcessStartInfo);
                }
                catch(Exception ex)
                {
                    System.Windows.MessageBox.Show(ex.Message);
                }
                return true;

            }
            catch (Exception ex)
            {
                // The message and the stack trace go to the log; the caller sees only false.
                Class.LogBL.WriteLog("Error during install " + ex.Message + " " + ex.StackTrace);
                return false;
            }
        }		
    }

 
}
