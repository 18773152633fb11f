/*
 * Repairs the add-on's installation in one long method. It first extracts a fixed list of embedded
 * resources into the shared install folder in Vars.IxdeRopath. It then walks every product entry
 * the user ticked (Vars.checkedIndex into Vars.acadList) and uses substrings of each entry's key
 * to choose platform and version modules. For each entry it generates a LISP startup script and
 * hooks it into that product's own startup file. It also rewrites the UI.dll.config, and copies or
 * moves a set of support files into the product folder. Progress text and bar values are pushed
 * from short-lived threads, and the run ends by writing a .in list of the chosen entries and
 * calling doRegister; any exception makes the method return false.
 */
using ObreRo.Class;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Xml;


namespace ObreRo
{
  public partial class RepairCopyfile
  {
    /// <summary>
    /// Returns true once every selected entry is processed and registration has run, and false when
    /// the install folder cannot be created or any step throws. Work is done on the calling thread,
    /// while progresslbl and progressbar are only touched through the UpdateProgress and
    /// SetProgressBarValue helpers started on separate threads.
    /// </summary>
    public bool copy(ProgressBar progressbar, Label progresslbl, Dispatcher _dispatcher)
    {
      // One try covers the whole run, so a failure in any entry also abandons the entries after
      // it. Files already written for earlier entries stay in place, and the caller only sees
      // false plus a log line.
      try
      {
        // Kept in the class field dispatcher so the other members of this partial class can use it
        // after this point; it is assigned before the first progress thread starts.
        dispatcher = _dispatcher;
        // Created once and reused for every selected entry; its doInstall is called per entry
        // before that entry's files are handled.
        var regFun = new Regfun();

        // Cleared at the start of every run, so the print-config copy loop near the end of each
        // "autocad" or "seltevel" entry only iterates names gathered after this point.
        Vars.PrintConfigFiles = new List<string>();
        // Symbol libraries used only by the "progecad" branch, where each one is extracted into
        // the install folder and then copied into the product folder.
        string[] strArray1 = new string[17]
        {
          "VDON.slb",
          "don.slb",
          "Dons.slb",
          "ISOL.SLB",
          "S50-DET.SLB",
          "S55-DET.slb",
          "S57-DET.slb",
          "S57-DETE.slb",
          "S80-DET.SLB",
          "V50-2d.slb",
          "V50-I2D.SLB",
          "V57KDC.SLB",
          "V57KDG.slb",
          "V57KDLD.SLB",
          "V57KDR.SLB",
          "VS50-DET.slb",
          "VVSDG.SLB"
        };

        // Casts each ticked index's entry to string[] without using the result; an entry that is
        // not a string[] throws InvalidCastException here, before any file has been touched.
        foreach (int checkedIndex in Vars.checkedIndex)
        {
          string[] strArray2 = (string[])Vars.acadList[checkedIndex];
        }

        // Runs before any extraction, so whatever it clears is already gone when the new files
        // arrive.
        deleteCUI();
        // Each progress update runs on its own new thread and is never joined, so the label text
        // may appear slightly after the step it names, and several updates may overlap.
        var progressUpdateThread = new Thread(() => { this.UpdateProgress(progresslbl, "Installerar..."); });
        progressUpdateThread.Start();
        // The install folder is created on first use. A failure here is reported with the
        // exception text, and the method returns false before anything is written.
        if (!Directory.Exists(Vars.IxdeRopath))
        {
          try
          {
            Directory.CreateDirectory(Vars.IxdeRopath);
          }
          catch (Exception ex)
          {
            MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            return false;
          }
        }
        // A second check through folderControl. If it fails, the process is terminated with exit
        // code 0 through Environment.Exit instead of returning false, so the caller never regains
        // control.
        if (!this.folderControl(Vars.IxdeRopath))
        {
          MessageBox.Show("Error: Unable to Create " + Vars.IxdeRopath.ToString() + " Folder", Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Asterisk);
          Environment.Exit(0);
        }
        // The log line is written only after the install folder is known to exist.
        LogBL.WriteLog("Installerar...");
        // Every name here is read from the assembly's embedded resources and written to the
        // install folder by readRes. Several entries are built from Vars.vvsfilename, so the
        // concrete names depend on that value at run time. A name that appears twice is simply
        // extracted again and counts twice toward the progress bar.
        string[] Files = new string[]
        {
          "IxdeRoVVS_symbols.lsp",
          "IxdeRoVVS_Startup.exe",
          "knx.xml",
          "syscolc.xml",
          "KNXSLB.slb",
          "isocp2.shx",
          "IxdeRo.dwt",
          "Namnruta_BEAst.dwg",
          "IxdeRo_BEAst.dwt",
          "IxdeRo MEGA PDF_Template.dwt",
          "BSAB96-VVS.config",
          "BH90-VVS.config",
          "BH90_V2-VVS.config",
          "IxdeRoVVSLine.config",
          "VVSCustomSettings.config",
          "BH90-VVS-Driftkort.config",
          "POINT40-VVS.config",
          "VVSToolbar.scr",
          "VVSToolbarpcad.scr",
          "IxdeRoVVS.install",
          "DotRas.dll",
          "IxdeRoVVS_getApplicationStatus.lsp",
          "IxdeRoRegister.exe",
          "MoreContent.html",
          "image001.jpg",
          "IxdeRoLicTransfer.exe",
          "IxdeRoVVS.ico",
          "IxdeRoVVS.cui",
          "IXDERO_LICENSAVTAL_AVSEENDE_PROGRAMVARA.pdf",
          "IxdeRo_VVS_manual.pdf",
          "vvsd.dcl",
          "iso13567-1.config",
          "iso13567-2.config",
          Vars.vvsfilename + ".lsp",
          Vars.vvsfilename + ".fas",
          Vars.vvsfilename + ".mnu",
          Vars.vvsfilename + "_icad.mnu",
          Vars.vvsfilename + "_icon.mnu",
          "AxInterop.Slide.dll",
          "Interop.Slide.dll",
          "icondlg.dll",
          "uninst.isu",
          "properties.config",
          "cproperties.config",
          "slides.xml",
          "vquavito.dll",
          Vars.vvsfilename + ".dll",
          "TabControlEX.dll",
          "3dag-01.dwg",
          "3dag-02.dwg",
          "3dag-03.dwg",
          "3dag-04.dwg",
          "3dag-05.dwg",
          "3dag-06.dwg",
          "3dag-07.dwg",
          "3dag-08.dwg",
          "3dag-09.dwg",
          "3dag-10.dwg",
          "3dag-11.dwg",
          "3dag-12.dwg",
          "3dag-13.dwg",
          "3dag-14.dwg",
          "3dag-15.dwg",
          "3dag-16.dwg",
          "3dag-17.dwg",
          "3dag-18.dwg",
          "3dag-19.dwg",
          "3dag-20.dwg",
          "3du001.dwg",
          "3DU002.DWG",
          "3DU003.DWG",
          "3DU004.DWG",
          "3du005.dwg",
          "3DU006.DWG",
          "3du007.dwg",
          "3DU008.DWG",
          "3du009.dwg",
          "3DU010.DWG",
          "A0.dwg",
          "A1L.dwg",
          "A1LL.dwg",
          "A2L.dwg",
          "A2LL.dwg",
          "A3L.dwg",
          "A3LL.dwg",
          "A3S.dwg",
          "A3XL.dwg",
          "A4L.dwg",
          "A4S.dwg",
          "AIREXH.dwg",
          "AIREXHC.dwg",
          "AIREXHCR.dwg",
          "AIREXHCS.dwg",
          "AIRSUPL.dwg",
          "AIRSUPLC.dwg",
          "AIRSUPLCR.dwg",
          "AIRSUPLCS.dwg",
          "ANDRTXT.dwg",
          "ANDRTXT1.DWG",
          "ANDRTXT2.DWG",
          "ANDRTXT3.DWG",
          "ANDRTXT4.DWG",
          "ANDRTXT5.DWG",
          "BIDETT.dwg",
          "BKSID.DWG",
          "BT1050T.dwg",
          "BT1200T.dwg",
          "BT1300T.dwg",
          "BT1400T.dwg",
          "BT1500T.dwg",
          "BT1600T.dwg",
          "BT1700T.dwg",
          "BT1800T.dwg",
          "C-KEND.DWG",
          "CBN45C.dwg",
          "CBN45E.dwg",
          "CBN90C.dwg",
          "CBN90E.dwg",
          "CBS.dwg",
          "CBU45C.dwg",
          "CBU45E.dwg",
          "CBU90C.dwg",
          "CBU90E.dwg",
          "CCB15H.dwg",
          "CCB15V.dwg",
          "CCB15X.dwg",
          "CCB30H.dwg",
          "CCB30V.dwg",
          "CCB30X.dwg",
          "CCB45H.dwg",
          "CCB45HL.dwg",
          "CCB45V.dwg",
          "CCB45VL.dwg",
          "CCB45X.dwg",
          "CCB45XL.dwg",
          "CCB60H.dwg",
          "CCB60V.dwg",
          "CCB60X.dwg",
          "CCB90H.dwg",
          "CCB90HL.dwg",
          "CCB90V.dwg",
          "CCB90VL.dwg",
          "CCB90X.dwg",
          "CCB90XL.dwg",
          "CDD0608.dwg",
          "CDD0610.dwg",
          "CDD0806.dwg",
          "CDD0810.dwg",
          "CDD0812.dwg",
          "CDD0816.dwg",
          "CDD1006.dwg",
          "CDD1008.dwg",
          "CDD1012.dwg",
          "CDD1016.dwg",
          "CDD1020.dwg",
          "CDD1208.dwg",
          "CDD1210.dwg",
          "CDD1216.dwg",
          "CDD1220.dwg",
          "CDD1225.dwg",
          "CDD1608.dwg",
          "CDD1610.dwg",
          "CDD1612.dwg",
          "CDD1620.dwg",
          "CDD1625.dwg",
          "CDD1631.dwg",
          "CDD2010.dwg",
          "CDD2012.dwg",
          "CDD2016.dwg",
          "CDD2025.dwg",
          "CDD2031.dwg",
          "CDD2040.dwg",
          "CDD2512.dwg",
          "CDD2516.dwg",
          "CDD2520.dwg",
          "CDD2531.dwg",
          "CDD2540.dwg",
          "CDD3116.dwg",
          "CDD3120.dwg",
          "CDD3125.dwg",
          "CDD3140.dwg",
          "CDD3150.dwg",
          "CDD3163.dwg",
          "CDD4020.dwg",
          "CDD4025.dwg",
          "CDD4031.dwg",
          "CDD4050.dwg",
          "CDD4063.dwg",
          "CDD5025.dwg",
          "CDD5031.dwg",
          "CDD5040.dwg",
          "CDD5063.dwg",
          "CDD6331.dwg",
          "CDD6340.dwg",
          "CDD6350.dwg",
          "CD1100.dwg",
          "CD1200.dwg",
          "CD1400.dwg",
          "CD150.dwg",
          "CDN1.dwg",
          "CDN2.dwg",
          "CDN3.dwg",
          "CDN4.dwg",
          "CDN5.dwg",
          "CDN6.dwg",
          "CDRHA11.dwg",
          "CDRHA12.dwg",
          "CDRHA13.dwg",
          "CDRHA3.dwg",
          "CDRHA4.dwg",
          "CKSF45.dwg",
          "CKSF45F.dwg",
          "CKSF90.dwg",
          "CKSF90F.dwg",
          "CKSFD.DWG",
          "CKSFI.DWG",
          "CKSFO.DWG",
          "CKSFU.DWG",
          "CKST45.dwg",
          "CKST45F.dwg",
          "CKST90.dwg",
          "CKST90F.dwg",
          "CKSTD.DWG",
          "CKSTI.DWG",
          "CKSTO.DWG",
          "CKSTU.DWG",
          "CLEANER.dwg",
          "CRAVGREN4N.dwg",
          "CRAVGREN4U.dwg",
          "CRAVGRENN.dwg",
          "CRAVGRENU.dwg",
          "crlp.dwg",
          "CRLS.DWG",
          "CTS.dwg",
          "DBLANDF.dwg",
          "DBLANDP.DWG",
          "DBLANDS.dwg",
          "DBSID.DWG",
          "DUBLANDF.DWG",
          "DUBLANDP.DWG",
          "DUBLANDS.DWG",
          "ED-600-001.dwg",
          "ED-600-002.dwg",
          "ED-600-003.dwg",
          "ED-600-006.dwg",
          "ED-600-007.dwg",
          "ED-600-010.dwg",
          "ED-600-011.dwg",
          "ED-600-0111.dwg",
          "ED-600-012.dwg",
          "ED-600-0121.dwg",
          "ED-600-013.dwg",
          "ED-600-014.dwg",
          "ED-600-015.dwg",
          "ED-600-016.dwg",
          "ED-600-017.dwg",
          "ED-600-018.dwg",
          "ED-600-019.dwg",
          "ED-600-020.dwg",
          "ED-KNX-0001.dwg",
          "ED-KNX-0002.dwg",
          "ED-KNX-0003.dwg",
          "ED-KNX-0004.dwg",
          "ED-KNX-0005.dwg",
          "ED-KNX-0006.dwg",
          "ED-KNX-0007.dwg",
          "ED-KNX-0008.dwg",
          "ED-KNX-0009.dwg",
          "ED-KNX-0010.dwg",
          "ED-KNX-0011.dwg",
          "ED-KNX-0012.dwg",
          "ED-KNX-0013.dwg",
          "ED-KNX-0014.dwg",
          "ED-KNX-0015.dwg",
          "ED-KNX-0016.dwg",
          "ED-KNX-0017.dwg",
          "ED-KNX-0018.dwg",
          "ED-KNX-0019.dwg",
          "ED-KNX-0020.dwg",
          "ED-KNX-0021.dwg",
          "ED-KNX-0022.dwg",
          "ED-KNX-0023.dwg",
          "ED-KNX-0024.dwg",
          "ED-KNX-0025.dwg",
          "ED-KNX-0026.dwg",
          "ED-KNX-0027.dwg",
          "ED-KNX-0028.dwg",
          "ED-KNX-0029.dwg",
          "ED-KNX-0030.dwg",
          "ED-KNX-0031.dwg",
          "ED-KNX-0032.dwg",
          "ED-KNX-0033.dwg",
          "ED-KNX-0034.dwg",
          "ED-KNX-0035.dwg",
          "ED-KNX-0036.dwg",
          "ED-KNX-0037.dwg",
          "ED-KNX-0038.dwg",
          "ED-KNX-0039.dwg",
          "ED-KNX-0040.dwg",
          "ED-KNX-0041.dwg",
          "ED-KNX-0042.dwg",
          "ED-KNX-0043.dwg",
          "ED-KNX-0044.dwg",
          "ED-KNX-0045.dwg",
          "ED-KNX-0046.dwg",
          "ED-KNX-0047.dwg",
          "ED-KNX-0048.dwg",
          "ED-KNX-0049.dwg",
          "ED-KNX-0050.dwg",
          "ED-KNX-0051.dwg",
          "ED-KNX-0052.dwg",
          "ED-KNX-0053.dwg",
          "ED-KNX-0054.dwg",
          "ED-KNX-0055.dwg",
          "ED-KNX-0056.dwg",
          "ED-KNX-0057.dwg",
          "ED-KNX-0058.dwg",
          "ED-KNX-0059.dwg",
          "ED-KNX-0060.dwg",
          "ED-KNX-0061.dwg",
          "ED-KNX-0062.dwg",
          "ED-KNX-0063.dwg",
          "ED-KNX-0064.dwg",
          "ED-KNX-0065.dwg",
          "ED-KNX-0066.dwg",
          "ED-KNX-0068.dwg",
          "ED-KNX-0069.dwg",
          "ED-KNX-00691.dwg",
          "ED-KNX-00692.dwg",
          "ED-KNX-00693.dwg",
          "ED-KNX-00694.dwg",
          "ED-KNX-0070.dwg",
          "ED-KNX-0071.dwg",
          "ED-KNX-0072.dwg",
          "ED-KNX-0073.dwg",
          "ED-KNX-0074.dwg",
          "ED-KNX-0075.dwg",
          "ED-KNX-0076.dwg",
          "ED-KNX-0077.dwg",
          "ED-KNX-M001.dwg",
          "ED-KNX-M002.dwg",
          "ED-KNX-M003.dwg",
          "ED-KNX-M004.dwg",
          "ED-KNX-M005.dwg",
          "ED-KNX-M006.dwg",
          "ED-KNX-M007.dwg",
          "F-10-25.DWG",
          "F-12-30.DWG",
          "F-16-40.dwg",
          "F-20-50.DWG",
          "F-25-60.DWG",
          "F-31-60.DWG",
          "F-FPIL1.DWG",
          "F-FPIL2.DWG",
          "F-FPIL2V.DWG",
          "F-FPIL3.DWG",
          "F-FPIL4.DWG",
          "F-TPIL1.DWG",
          "F-TPIL2.DWG",
          "F-TPIL2V.DWG",
          "F-TPIL3.DWG",
          "F-TPIL4.DWG",
          "F125-20.DWG",
          "F160-30.DWG",
          "F160-40.DWG",
          "F200-30.DWG",
          "F200-50.DWG",
          "F250-40.DWG",
          "F250-50.DWG",
          "F315-50.DWG",
          "F315-60.DWG",
          "FC10-25.DWG",
          "FC12-25.DWG",
          "FC16-40.DWG",
          "FC20-40.DWG",
          "FC25-63.DWG",
          "FC31-63.dwg",
          "FD100.DWG",
          "FD100S.DWG",
          "FD125.DWG",
          "FD125S.DWG",
          "FD160.DWG",
          "FD160S.DWG",
          "FD200.DWG",
          "FD200S.DWG",
          "FD250.DWG",
          "FD250S.DWG",
          "FDGALLER.dwg",
          "FTVS500.dwg",
          "FTVS560.dwg",
          "FTVS650.dwg",
          "HD2d_dot.dwg",
          "HD2D_DOTK.dwg",
          "HD2D_DOTKS.dwg",
          "HD2D_DOTS.dwg",
          "HD2d_ring.dwg",
          "HD2D_RINGK.dwg",
          "HD2D_RINGKS.dwg",
          "HD2D_RINGS.dwg",
          "hd5010.dwg",
          "hd5010D.dwg",
          "hd5011.dwg",
          "hd5011D.dwg",
          "hd5021.dwg",
          "hd5021R.dwg",
          "hd5022.dwg",
          "hd5022D.dwg",
          "hd5022R.dwg",
          "hd5022RD.dwg",
          "hd5023.dwg",
          "hd5023D.dwg",
          "hd5024.dwg",
          "hd5024D.dwg",
          "hd5025.dwg",
          "hd5025D.dwg",
          "hd5026.dwg",
          "hd5026D.dwg",
          "hd5027.dwg",
          "hd5027D.dwg",
          "hd5028.dwg",
          "hd5028D.dwg",
          "hd5029.dwg",
          "hd5029D.dwg",
          "hd5030.dwg",
          "hd5030D.dwg",
          "hd5031.dwg",
          "hd5031D.dwg",
          "HD5032.dwg",
          "HD5032D.dwg",
          "HD5050.dwg",
          "HD5051.dwg",
          "HD5052.dwg",
          "HD50521.dwg",
          "HD50522.dwg",
          "HD50523.dwg",
          "HD5053.dwg",
          "HD5053EX.dwg",
          "HD5053NEW.dwg",
          "HD5053S.dwg",
          "HD5054.dwg",
          "HD5055.dwg",
          "HD5056.dwg",
          "HD5057.dwg",
          "HD5058.dwg",
          "HD5059.dwg",
          "HD5060.dwg",
          "HD5061.dwg",
          "hd5062.dwg",
          "hd5062D.dwg",
          "HD5063.dwg",
          "HD5064.dwg",
          "HD5065.dwg",
          "HD5066.dwg",
          "HD5070.dwg",
          "HD5071.dwg",
          "HD5072.dwg",
          "HD5073.dwg",
          "hd5710r.dwg",
          "hd5710s.dwg",
          "hd5711r.dwg",
          "hd5711s.dwg",
          "hd5712r.dwg",
          "hd5712s.dwg",
          "hd5713r.dwg",
          "hd5713s.dwg",
          "hd5714r.dwg",
          "hd5714s.dwg",
          "hd5715r.dwg",
          "hd5715s.dwg",
          "hd5716r.dwg",
          "hd5716s.dwg",
          "hd5717r.dwg",
          "hd5717s.dwg",
          "hd5718r.dwg",
          "hd5718s.dwg",
          "hd5719r.dwg",
          "hd5719s.dwg",
          "hd5720r.dwg",
          "hd5720s.dwg",
          "hd5721r.dwg",
          "hd5721s.dwg",
          "hd5722r.dwg",
          "hd5722s.dwg",
          "hd5723r.dwg",
          "hd5723s.dwg",
          "hd5725r.dwg",
          "hd5725s.dwg",
          "hd5726r.dwg",
          "hd5726s.dwg",
          "hd5727r.dwg",
          "hd5727s.dwg",
          "hd5728r.dwg",
          "hd5728s.dwg",
          "HD8010.dwg",
          "HD8010V.dwg",
          "HD8011.dwg",
          "HD8011V.dwg",
          "HD8012.dwg",
          "HD8012V.dwg",
          "HD8013.dwg",
          "HD8013V.dwg",
          "HD8014.dwg",
          "HD8014V.dwg",
          "HD8015.dwg",
          "HD8015V.dwg",
          "HD8016.dwg",
          "HD80161.DWG",
          "HD80162.DWG",
          "HD80163.DWG",
          "HD8016V.dwg",
          "HD8017.dwg",
          "HD8020.dwg",
          "HD8020V.dwg",
          "HD8021.dwg",
          "HD8021V.dwg",
          "HD8022.dwg",
          "HD8022V.dwg",
          "HD8023.dwg",
          "HD8023V.dwg",
          "HD8024.dwg",
          "HD8024V.dwg",
          "HD8025.dwg",
          "HD8025V.dwg",
          "HD8026.dwg",
          "HD8026V.dwg",
          "HD8027.dwg",
          "HD8027V.dwg",
          "HD8028.DWG",
          "HD8029.DWG",
          "HD8030.DWG",
          "HD8031.DWG",
          "HD8032.DWG",
          "HD8033.DWG",
          "hd8034.DWG",
          "HD8035.DWG",
          "HD8037.DWG",
          "HD8039.dwg",
          "HD80401.dwg",
          "HD80402.dwg",
          "HD80403.dwg",
          "HD80411.dwg",
          "HD80412.dwg",
          "HD80413.dwg",
          "HD80421.dwg",
          "HD80422.dwg",
          "HD80423.dwg",
          "HDB-CAP.dwg",
          "HDB-CAPP.dwg",
          "HDB-STAP.dwg",
          "HDB-TAP.dwg",
          "HDB-TEE.dwg",
          "HDB-XTEE.dwg",
          "HDDK01.dwg",
          "HDDK02.dwg",
          "HDDK03.dwg",
          "HDDK04.dwg",
          "hddk05.dwg",
          "HDDK23.dwg",
          "HDDK24.dwg",
          "HDDK25.dwg",
          "HDDK33.dwg",
          "HDDK34.dwg",
          "HDDK35.dwg",
          "HDDK43.dwg",
          "HDDK44.dwg",
          "HDDK45.dwg",
          "HDDK53.dwg",
          "HDDK54.dwg",
          "HDDK55.dwg",
          "HDFALLH.dwg",
          "HDFALLV.dwg",
          "HDline.dwg",
          "HDSpri01.dwg",
          "HDSpri02.dwg",
          "HDSpri03.dwg",
          "HDSpri04.dwg",
          "HDSpri05.dwg",
          "HDSpri06.dwg",
          "HDSpri07.dwg",
          "HDSpri08.dwg",
          "HDSpri09.dwg",
          "HDSpri10.dwg",
          "HDSpri11.dwg",
          "HDSpri12.dwg",
          "HDVS30.DWG",
          "HDVS31.DWG",
          "HDVS312.DWG",
          "HDVS313.DWG",
          "HDVS32.DWG",
          "HDVS33.DWG",
          "HDVS34.DWG",
          "HDVS35.dwg",
          "HDVS36.DWG",
          "HDVS37.dwg",
          "HDVS39.DWG",
          "HDVS40.dwg",
          "HDVS41.DWG",
          "HDVS42.DWG",
          "HDVS43.DWG",
          "HDVS44.DWG",
          "HDVS45.DWG",
          "HDVS46.dwg",
          "HDVS47.DWG",
          "HDVS48.DWG",
          "HDVS49.DWG",
          "HDVSFS1.DWG",
          "HDVSFS10.DWG",
          "HDVSFS2.DWG",
          "HDVSFS3.DWG",
          "HDVSFS4.DWG",
          "HDVSFS5.DWG",
          "HDVSFS6.DWG",
          "HDVSFS7.DWG",
          "HDVSFS8.DWG",
          "HDVSFS9.DWG",
          "HISO100.dwg",
          "HISO120.dwg",
          "HISO150.dwg",
          "HISO180.dwg",
          "HISO210.dwg",
          "HISO280.dwg",
          "HISO30.dwg",
          "HISO320.dwg",
          "HISO360.dwg",
          "HISO40.dwg",
          "HISO50.dwg",
          "HISO60.dwg",
          "HISO80.dwg",
          "HISOL110.dwg",
          "HISOL114.dwg",
          "HISOL130.dwg",
          "HISOL140.dwg",
          "HISOL150.dwg",
          "HISOL160.dwg",
          "HISOL170.dwg",
          "HISOL510.dwg",
          "HISOL514.dwg",
          "hisol530.dwg",
          "HISOL540.dwg",
          "HISOL550.dwg",
          "HISOL560.dwg",
          "HISOL570.dwg",
          "H_PIL.DWG",
          "H_SPIL.DWG",
          "k1-1.dwg",
          "k1-2.dwg",
          "k1-4.dwg",
          "k1-5.dwg",
          "k1-6.dwg",
          "k10-1.dwg",
          "k10-2.dwg",
          "k10-3.dwg",
          "k10-4.dwg",
          "k10-5.dwg",
          "k10-6.dwg",
          "k10-7.dwg",
          "k11-1.dwg",
          "k11-10.dwg",
          "k11-11.dwg",
          "k11-12.dwg",
          "k11-13.dwg",
          "k11-14.dwg",
          "k11-15.dwg",
          "k11-16.dwg",
          "k11-17.dwg",
          "k11-18.dwg",
          "k11-2.dwg",
          "k11-3.dwg",
          "k11-4.dwg",
          "k11-5.dwg",
          "k11-6.dwg",
          "k11-7.dwg",
          "k11-8.dwg",
          "k11-9.dwg",
          "k12-1.dwg",
          "k12-2.dwg",
          "k12-3.dwg",
          "k12-4.dwg",
          "k12-5.dwg",
          "k12-6.dwg",
          "k12-7.dwg",
          "k13-1.dwg",
          "k13-2.dwg",
          "k13-3.dwg",
          "k14-1.dwg",
          "k14-2.dwg",
          "k15-1.dwg",
          "k15-10.dwg",
          "k15-2.dwg",
          "k15-3.dwg",
          "k15-4.dwg",
          "k15-5.dwg",
          "k15-6.dwg",
          "k15-7.dwg",
          "k15-8.dwg",
          "k15-9.dwg",
          "k16-1.dwg",
          "k16-10.dwg",
          "k16-11.dwg",
          "k16-12.dwg",
          "k16-2.dwg",
          "k16-3.dwg",
          "k16-4.dwg",
          "k16-5.dwg",
          "k16-6.dwg",
          "k16-7.dwg",
          "k16-8.dwg",
          "k16-9.dwg",
          "k17-1.dwg",
          "k17-2.dwg",
          "k18-1.dwg",
          "k19-1.dwg",
          "k19-2.dwg",
          "k2-1.dwg",
          "k2-10.dwg",
          "k2-11.dwg",
          "k2-12.dwg",
          "k2-13.dwg",
          "k2-14.dwg",
          "k2-15.dwg",
          "k2-16.dwg",
          "k2-2.dwg",
          "k2-3.dwg",
          "k2-4.dwg",
          "k2-5.dwg",
          "k2-6.dwg",
          "k2-7.dwg",
          "k2-8.dwg",
          "k2-9.dwg",
          "k20-1.dwg",
          "k20-2.dwg",
          "k20-3.dwg",
          "k20-4.dwg",
          "k20-5.dwg",
          "k20-6.dwg",
          "k20-7.dwg",
          "k20-8.dwg",
          "k3-1.dwg",
          "k3-2.dwg",
          "k3-3.dwg",
          "k3-4.dwg",
          "k3-5.dwg",
          "k4-1.dwg",
          "k4-2.dwg",
          "k4-3.dwg",
          "k4-4.dwg",
          "k5-1.dwg",
          "k5-2.dwg",
          "k5-3.dwg",
          "k5-4.dwg",
          "k6-1.dwg",
          "k6-10.dwg",
          "k6-11.dwg",
          "k6-12.dwg",
          "k6-13.dwg",
          "k6-14.dwg",
          "k6-15.dwg",
          "k6-16.dwg",
          "k6-17.dwg",
          "k6-18.dwg",
          "k6-19.dwg",
          "k6-2.dwg",
          "k6-20.dwg",
          "k6-21.dwg",
          "k6-22.dwg",
          "k6-23.dwg",
          "k6-24.dwg",
          "k6-25.dwg",
          "k6-26.dwg",
          "k6-27.dwg",
          "k6-28.dwg",
          "k6-29.dwg",
          "k6-3.dwg",
          "k6-30.dwg",
          "k6-31.dwg",
          "k6-4.dwg",
          "k6-5.dwg",
          "k6-6.dwg",
          "k6-7.dwg",
          "k6-8.dwg",
          "k6-9.dwg",
          "k7-1.dwg",
          "k7-10.dwg",
          "k7-11.dwg",
          "k7-12.dwg",
          "k7-2.dwg",
          "k7-4.dwg",
          "k7-5.dwg",
          "k7-6.dwg",
          "k7-7.dwg",
          "k7-8.dwg",
          "k7-9.dwg",
          "k8-1.dwg",
          "k8-2.dwg",
          "k8-3.dwg",
          "k8-4.dwg",
          "k8-5.dwg",
          "k8-6.dwg",
          "k8-7.dwg",
          "k9-1.dwg",
          "k9-10.dwg",
          "k9-2.dwg",
          "k9-3.dwg",
          "k9-4.dwg",
          "k9-6.dwg",
          "k9-7.dwg",
          "k9-8.dwg",
          "k9-9.dwg",
          "KFLAKTCP.DWG",
          "KFLAKTR.DWG",
          "KFLAKTRP.DWG",
          "KVBCP.DWG",
          "KVBCS.DWG",
          "KVBRP.DWG",
          "KVBRS.DWG",
          "LD308-3.DWG",
          "LD308-5.DWG",
          "LD308-6.DWG",
          "LD310-10.DWG",
          "LD310-3.DWG",
          "LD310-5.DWG",
          "LD310-6.DWG",
          "LD310-9.DWG",
          "LD312-10.DWG",
          "LD312-3.DWG",
          "LD312-5.DWG",
          "LD312-6.DWG",
          "LD312-9.DWG",
          "LD316-10.DWG",
          "LD316-3.DWG",
          "LD316-5.DWG",
          "LD316-6.DWG",
          "LD316-9.DWG",
          "LD320-10.DWG",
          "LD320-3.DWG",
          "LD320-5.DWG",
          "LD320-6.DWG",
          "LD320-9.DWG",
          "LD325-10.DWG",
          "LD325-3.DWG",
          "LD325-5.DWG",
          "LD325-6.DWG",
          "LD325-9.DWG",
          "LD331-10.DWG",
          "LD331-5.DWG",
          "LD331-6.DWG",
          "LD331-9.DWG",
          "LD610-10.DWG",
          "LD610-12.DWG",
          "LD610-5.DWG",
          "LD610-6.DWG",
          "LD610-9.DWG",
          "LD612-10.DWG",
          "LD612-12.DWG",
          "LD612-5.DWG",
          "LD612-6.DWG",
          "LD612-9.DWG",
          "LD616-10.DWG",
          "LD616-12.DWG",
          "LD616-5.DWG",
          "LD616-6.DWG",
          "LD616-9.DWG",
          "LD620-10.DWG",
          "LD620-12.DWG",
          "LD620-5.DWG",
          "LD620-6.DWG",
          "LD620-9.DWG",
          "LD625-10.DWG",
          "LD625-12.DWG",
          "LD625-5.dwg",
          "LD625-6.dwg",
          "LD625-9.DWG",
          "LD631-10.DWG",
          "LD631-12.DWG",
          "LD631-5.DWG",
          "LD631-6.DWG",
          "LD631-9.DWG",
          "LD640-10.DWG",
          "LD640-12.DWG",
          "LD640-5.DWG",
          "LD640-9.DWG",
          "LD650-10.DWG",
          "LD650-12.DWG",
          "LD650-5.DWG",
          "LD650-9.DWG",
          "LD663-10.DWG",
          "LD663-12.DWG",
          "LD663-5.DWG",
          "LD663-9.DWG",
          "LD680-10.dwg",
          "LD680-12.DWG",
          "LD680-5.dwg",
          "LD680-9.dwg",
          "LR00.dwg",
          "LR10010.DWG",
          "LR10012.DWG",
          "LR10050.DWG",
          "LR10060.DWG",
          "LR10090.DWG",
          "LR3010.DWG",
          "LR3012.DWG",
          "LR3050.DWG",
          "LR3060.DWG",
          "LR3090.DWG",
          "LR4010.DWG",
          "LR4012.DWG",
          "LR4050.DWG",
          "LR4060.DWG",
          "LR4090.DWG",
          "LR5010.DWG",
          "LR5012.DWG",
          "LR5050.DWG",
          "LR5060.DWG",
          "LR5090.DWG",
          "LR6010.DWG",
          "LR6012.DWG",
          "LR6050.DWG",
          "LR6060.DWG",
          "LR6090.DWG",
          "LR7010.DWG",
          "LR7012.DWG",
          "LR7050.DWG",
          "LR7060.DWG",
          "LR7090.DWG",
          "LR8010.DWG",
          "LR8012.DWG",
          "LR8050.DWG",
          "LR8060.DWG",
          "LR8090.DWG",
          "LR9010.DWG",
          "LR9012.DWG",
          "LR9050.DWG",
          "LR9060.DWG",
          "LR9090.DWG",
          "MIXTAP.dwg",
          "MIXTAP120.dwg",
          "MIXTAP140.dwg",
          "MIXTAP160.dwg",
          "NAVN.dwg",
          "NAVU.dwg",
          "NIVAN.dwg",
          "NIVAU.dwg",
          "OD100.dwg",
          "OD125.dwg",
          "OD160.dwg",
          "OD200.dwg",
          "OD300.dwg",
          "OD400.dwg",
          "OD500.dwg",
          "OD600.dwg",
          "OD700.dwg",
          "OD800.dwg",
          "R-KEND.DWG",
          "RB15H.dwg",
          "RB15V.dwg",
          "RB15X.dwg",
          "RB30H.dwg",
          "RB30V.dwg",
          "RB30X.dwg",
          "RB45H.dwg",
          "RB45V.dwg",
          "RB60H.dwg",
          "RB60V.dwg",
          "RB60X.dwg",
          "RB90H.dwg",
          "RB90HA.dwg",
          "RB90HR.dwg",
          "RB90V.dwg",
          "RB90VA.dwg",
          "RB90VR.dwg",
          "RB90X.dwg",
          "RB90XA.dwg",
          "RB90XR.dwg",
          "RBN45E.dwg",
          "RBN45S.dwg",
          "RBN90E.dwg",
          "RBN90S.dwg",
          "RBS.dwg",
          "RBU45E.dwg",
          "RBU45S.dwg",
          "RBU90E.dwg",
          "RBU90S.dwg",
          "REF1.dwg",
          "REF2.dwg",
          "REF3.dwg",
          "REF4.dwg",
          "REF5.dwg",
          "REF6.dwg",
          "REF7.dwg",
          "REVPIL.dwg",
          "RKSF45.dwg",
          "RKSF45F.dwg",
          "RKSF90.dwg",
          "RKSF90F.dwg",
          "RKSFD.DWG",
          "RKSFI.DWG",
          "RKSFO.DWG",
          "RKSFU.DWG",
          "RKST45.dwg",
          "RKST45F.dwg",
          "RKST90.dwg",
          "RKST90F.dwg",
          "RKSTD.DWG",
          "RKSTI.DWG",
          "RKSTO.DWG",
          "RKSTU.DWG",
          "RRAVGRENN.dwg",
          "RRAVGRENU.dwg",
          "RT00.DWG",
          "RT11.DWG",
          "RT22.DWG",
          "RT33.DWG",
          "RT44.DWG",
          "RTS.dwg",
          "RTSJ.dwg",
          "SBIDE.DWG",
          "SBIDEF.DWG",
          "SBK1300.DWG",
          "SBK1400.DWG",
          "SBK1500.DWG",
          "SBK1600.DWG",
          "SBK1700.DWG",
          "SDISKB12.DWG",
          "SDISKB14.DWG",
          "SDISKB16.DWG",
          "SDUSCHK8.DWG",
          "SDUSCHK9.DWG",
          "SHOWERTRAY88.dwg",
          "SHOWERTRAY97.dwg",
          "SHOWERTRAY99.dwg",
          "SINK12.dwg",
          "SINK14.dwg",
          "SINK16.dwg",
          "STVS500.DWG",
          "STVS560.DWG",
          "STVS650.DWG",
          "SUBACK.DWG",
          "SUBACKF.DWG",
          "SURINO.DWG",
          "SURINOF.DWG",
          "SWCG.dwg",
          "SWCGF.dwg",
          "SWCV.dwg",
          "SWCVF.dwg",
          "SYSPIL1S.dwg",
          "SYSPIL2.DWG",
          "SYSPIL3.DWG",
          "T-10-25.DWG",
          "T-10-25S.DWG",
          "T-12-30.DWG",
          "T-12-30S.DWG",
          "T-16-40.DWG",
          "T-16-40S.DWG",
          "T-20-50.dwg",
          "T-20-50S.DWG",
          "T-25-60.dwg",
          "T-25-60S.DWG",
          "T-31-60.DWG",
          "T-31-60S.DWG",
          "T125-20.DWG",
          "T160-30.DWG",
          "T160-40.DWG",
          "T200-30.DWG",
          "T200-50.DWG",
          "T250-40.DWG",
          "T250-50.DWG",
          "T315-50.DWG",
          "T315-60.DWG",
          "T125-20S.DWG",
          "T160-30S.DWG",
          "T160-40S.DWG",
          "T200-30S.DWG",
          "T200-50S.DWG",
          "T250-40S.DWG",
          "T250-50S.DWG",
          "T315-50S.DWG",
          "T315-60S.DWG",
          "TBLANDF.dwg",
          "TBLANDP.dwg",
          "TBLANDS.dwg",
          "TC10-25.DWG",
          "TC10-25S.DWG",
          "TC12-25.DWG",
          "TC12-25S.DWG",
          "TC16-40.DWG",
          "TC16-40S.DWG",
          "TC20-40.DWG",
          "TC20-40S.DWG",
          "TC25-63.DWG",
          "TC25-63S.DWG",
          "TC31-63.DWG",
          "TC31-63S.DWG",
          "TDGALLER.dwg",
          "TDKBAFF.DWG",
          "TDLIHOP.dwg",
          "TDLIHOS.DWG",
          "TDLIHRP.dwg",
          "TDLIREP.dwg",
          "TDLIRUP.dwg",
          "URINALBOWLT.dwg",
          "V-REF1.dwg",
          "V-REF2.dwg",
          "V-REF3.dwg",
          "V-REF4.dwg",
          "V-REF5.dwg",
          "V-REF6.dwg",
          "V-REF7.dwg",
          "VISO100.dwg",
          "VISO120.dwg",
          "VISO150.dwg",
          "VISO180.dwg",
          "VISO210.dwg",
          "VISO280.dwg",
          "VISO30.dwg",
          "VISO320.dwg",
          "VISO360.dwg",
          "VISO40.dwg",
          "VISO50.dwg",
          "VISO60.dwg",
          "VISO80.dwg",
          "VISOL110.dwg",
          "VISOL114.dwg",
          "VISOL130.dwg",
          "VISOL140.dwg",
          "VISOL150.dwg",
          "VISOL160.dwg",
          "VISOL170.dwg",
          "VISOL510.dwg",
          "VISOL514.dwg",
          "VISOL530.dwg",
          "VISOL540.dwg",
          "VISOL550.dwg",
          "VISOL560.dwg",
          "VISOL570.dwg",
          "vritnhu1.dwg",
          "vritnhu2.dwg",
          "vritnhu3.dwg",
          "vritnhu4.dwg",
          "VRITSTAT.DWG",
          "VSHTORK1.DWG",
          "VSHTORK2.DWG",
          "VSHTORK3.DWG",
          "VVSTM.dwg",
          "V_PIL.dwg",
          "V_SPIL.dwg",
          "WASHBASIN400T.dwg",
          "WASHBASIN495T.dwg",
          "WASHBASIN580RT.dwg",
          "WASHBASIN580T.dwg",
          "WASHBASIN640RT.dwg",
          "WASHBASIN680T.dwg",
          "WCMINIT.dwg",
          "WCT.dwg",
          "CCBK90H.dwg",
          "CCBK90V.dwg",
          "CCBK90X.dwg",
          "FlowA1.dwg",
          "FlowA2.dwg",
          "FlowA3.dwg",
          "TM08.DWG",
          "TM10.DWG",
          "TM12.DWG",
          "TM16.DWG",
          "TM20.DWG",
          "TM25.DWG",
          "TM31.DWG",
          "TM40.DWG",
          "TM50.DWG",
          "TM63.DWG",
          "TR08.DWG",
          "TR10.DWG",
          "TR12.DWG",
          "TR16.DWG",
          "TR20.DWG",
          "TR25.DWG",
          "TR31.DWG",
          "TR40.DWG",
          "TR50.DWG",
          "TR63.DWG",
          "TS08.dwg",
          "TS10.dwg",
          "TS12.dwg",
          "TS16.dwg",
          "TS20.dwg",
          "TS25.dwg",
          "TS31.dwg",
          "TS40.dwg",
          "TS50.dwg",
          "TS63.dwg",
          "SWCVHF.dwg",
          "SWCVHS.dwg",
          "WCVHT.dwg",
          "WCVHCON.dwg",
          "HD5056D.dwg",
          "HD5058D.dwg",
          "HD5060D.dwg",
          "HD5061D.dwg",
          "HD5065D.dwg",
          "HD5066D.dwg",
          "LTHD5050.dwg",
          "HD5050D.dwg",
          "ANSL-230200.dwg",
          "ANSL-310260.dwg",
          "ANSL-380310.dwg",
          "ANSL-460380.dwg",
          "ANSL-560460.dwg",
          "ANSL-700540.dwg",
          "ANSL-860540.dwg",
          "BPOST.dwg",
          "BSR12-1000.dwg",
          "BSR12-1050.dwg",
          "BSR12-1100.dwg",
          "BSR12-1150.dwg",
          "BSR12-1200.dwg",
          "BSR12-200.dwg",
          "BSR12-250.dwg",
          "BSR12-300.dwg",
          "BSR12-350.dwg",
          "BSR12-400.dwg",
          "BSR12-450.dwg",
          "BSR12-500.dwg",
          "BSR12-550.dwg",
          "BSR12-600.dwg",
          "BSR12-650.dwg",
          "BSR12-700.dwg",
          "BSR12-750.dwg",
          "BSR12-800.dwg",
          "BSR12-850.dwg",
          "BSR12-900.dwg",
          "BSR12-950.dwg",
          "BSR6-200.dwg",
          "BSR6-250.dwg",
          "BSR6-300.dwg",
          "BSR6-350.dwg",
          "BSR6-400.dwg",
          "BSR6-450.dwg",
          "BSR6-500.dwg",
          "BSR6-550.dwg",
          "BSR6-600.dwg",
          "BSR6-650.dwg",
          "BSR6-700.dwg",
          "BSR6-750.dwg",
          "BSR6-800.dwg",
          "BSSP12-10.dwg",
          "BSSP12-12.dwg",
          "BSSP12-16.dwg",
          "BSSP12-20.dwg",
          "BSSP12-25.dwg",
          "BSSP12-31.dwg",
          "BSSP12-40.dwg",
          "BSSP12-50.dwg",
          "BSSP12-63.dwg",
          "BSSP6-10.dwg",
          "BSSP6-12.dwg",
          "BSSP6-16.dwg",
          "BSSP6-20.dwg",
          "BSSP6-25.dwg",
          "BSSP6-31.dwg",
          "BSSP6-40.dwg",
          "BSSP6-50.dwg",
          "BSSP6-63.dwg",
          "CDD10001250.dwg",
          "CDD1000500.dwg",
          "CDD1000630.dwg",
          "CDD1000800.dwg",
          "CDD12501000.dwg",
          "CDD1250630.dwg",
          "CDD1250800.dwg",
          "CDD400800.dwg",
          "CDD4020.dwg",
          "CDD5001000.dwg",
          "CDD500800.dwg",
          "CDD5040.dwg",
          "CDD6301000.dwg",
          "CDD6301250.dwg",
          "CDD630800.dwg",
          "CDD6350.dwg",
          "CDD8001000.dwg",
          "CDD8001250.dwg",
          "CDD800400.dwg",
          "CDD800500.dwg",
          "CDD800630.dwg",
          "F-10-20.dwg",
          "F-10-25.dwg",
          "F-12-30.dwg",
          "F-16-40.dwg",
          "F-20-50.dwg",
          "F-25-60.dwg",
          "FC10-16.dwg",
          "FC10-20.dwg",
          "FC12-25.dwg",
          "FC16-30.dwg",
          "FC20-40.dwg",
          "FC25-50.dwg",
          "FC31-63.dwg",
          "HD5071.dwg",
          "SPR-100.dwg",
          "SPR-125.dwg",
          "SPR-160.dwg",
          "SPR-160160.dwg",
          "SPR-200.dwg",
          "SPR-200200.dwg",
          "SPR-250.dwg",
          "SPR-250250.dwg",
          "SPR-300.dwg",
          "SPR-300300.dwg",
          "SPR-350.dwg",
          "SPR-350350.dwg",
          "SPR-400.dwg",
          "SPR-400400.dwg",
          "SPR-450.dwg",
          "SPR-450450.dwg",
          "SPR-500.dwg",
          "SPR-500500.dwg",
          "SPR-600.dwg",
          "SPR-600600.dwg",
          "SPR-700.dwg",
          "SPR-800.dwg",
          "T-10-20.dwg",
          "T-10-25.dwg",
          "T-12-30.dwg",
          "T-16-40.dwg",
          "T-20-50.dwg",
          "T-25-60.dwg",
          "TC10-16.dwg",
          "TC10-20.dwg",
          "TC12-25.dwg",
          "TC16-30.dwg",
          "TC20-40.dwg",
          "TC25-50.dwg",
          "TC31-63.dwg"
        };
        // Declared but not read anywhere below.
        string[] strArray5 = new string[12]
        {
          "IxdeRoVVS_CBATTE.lsp",
          "IxdeRo_BAtte_V4-22-01.lsp",
          "IxdeRoBATTE_v10.scr",
          "IxdeRoBATTE_v11.lsp",
          "IxdeRoBATTEUI.dll",
          "DemoApplication.exe",
          "DocumentFormat.OpenXml.dll",
          "EPPlus.dll",
          "EPPlus.Interfaces.dll",
          "EPPlus.System.Drawing.dll",
          "ExcelUtility.dll",
          "FilterDataGrid.dll"
        };
        // The running setup assembly is the source of every embedded resource, and it is passed
        // down to each readRes or readResDest call.
        Assembly executingAssembly = Assembly.GetExecutingAssembly();
        string[] manifestResourceNames = executingAssembly.GetManifestResourceNames();
        // Collects one "$"-joined line per selected entry. These lines become the .in file written
        // after the main loop.
        ArrayList arrayList = new ArrayList();
        // Starts at 1, so the last name yields exactly 100: with 400 names the first sets 0.25 and
        // the 400th sets 100. The product uses 100d, which keeps the division in floating point
        // and avoids integer truncation.
        int num1 = 1;
        // The main extraction pass. Names are written in array order, and every later step that
        // copies from the install folder relies on these files already being there.
        foreach (string FileItem in Files)
        {
          // readRes receives the target folder, not a full path, so the extracted file keeps its
          // resource name.
          readRes(FileItem, Vars.IxdeRopath.ToString(), executingAssembly);

          // FileItem is a fresh variable for each foreach iteration, so each thread shows the name
          // of the file it was created for.
          var progressUpdateThread2 = new Thread(
              () => { this.UpdateProgress(progresslbl, "Kopiera filer: " + FileItem + "..."); });
          progressUpdateThread2.Start();

          LogBL.WriteLog("Kopiera filer: " + Vars.IxdeRopath + "\\" + FileItem + "...");

          // This lambda captures a per-item copy of num1, not the variable shared by all
          // iterations.
          int progressValue = num1;
          var progressUpdateThread3 = new Thread(
            () => { this.SetProgressBarValue(progressbar, progressValue * 100d / Files.Length); });

          progressUpdateThread3.Start();
          ++num1;
        }
        // The label is switched before the per-entry work starts; the copy of the running
        // executable itself happens later, inside each entry.
        var progressUpdateThread4 = new Thread(
            () => { this.UpdateProgress(progresslbl, "Kopiera filer: ObreRo.exe..."); });
        progressUpdateThread4.Start();
        // Builds the .in lines before any product is processed. Example: an entry {"A", "C:\Prod",
        // "key"} becomes "C:\Prod$A$key", with element 1 first, then element 0, then element 2.
        foreach (int checkedIndex in Vars.checkedIndex)
        {
          string[] strArray2 = (string[])Vars.acadList[checkedIndex];
          arrayList.Add(strArray2[1] + "$" + strArray2[0] + "$" + strArray2[2]);
        }

        // The per-product pass. Element 1 of each entry is treated as the product folder (startup
        // files, Support, Fonts and the copied DLLs all go under it). Element 2 is a key string,
        // lowercased and searched for product, version and "wow6432node" substrings to pick every
        // branch below.
        foreach (int int32 in Vars.checkedIndex)
        {
          string[] strArray2 = (string[])Vars.acadList[int32];
          // Runs for every entry before the product-specific branch, whatever that branch later
          // decides.
          regFun.doInstall(strArray2[1], strArray2[2]);
          // Name of the product's own startup file that will receive the load line; each version
          // branch below assigns it.
          string text2 = string.Empty;
          LogBL.WriteLog("Search Path added ");
          #region "For Autocad"

          // Branches are tested in order "autocad", "zwcad", "seltevel", "progecad", and the first
          // substring match wins. A key matching none of them skips straight to the shared
          // UI.dll.config and copy steps at the end of the loop.
          if (strArray2[2].ToLower().Contains("autocad"))
          {
            LogBL.WriteLog("autocad ");
            isProgeCAD = false;
            if (strArray2[2].ToLower().Contains("r18.2"))  // autocad 2012
            {
              LogBL.WriteLog("r18.2 ");
              text2 = "acad2012doc.lsp";
              // The 64-bit module is chosen only when the OS is 64-bit and the key does not
              // contain "wow6432node", the registry view Windows uses for 32-bit programs.
              // Example: a key under WOW6432Node on a 64-bit system still receives the 32.arx
              // module.
              if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
              {
                LogBL.WriteLog("Is64BitOperatingSystem ");
                readRes(Vars.vvsfilename + "64.arx", Vars.IxdeRopath.ToString(), executingAssembly);
              }
              else
              {
                LogBL.WriteLog("x86 ");
                readRes(Vars.vvsfilename + "32.arx", Vars.IxdeRopath.ToString(), executingAssembly);
              }
              // The log line repeats the same bitness test, so the file named in the log is the
              // one extracted just above.
              if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                LogBL.WriteLog("r18.2 x64 Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx");
              else
                LogBL.WriteLog("r18.2 x32 Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx");
            }
            else if (strArray2[2].ToLower().Contains("r19.0"))  // autocad 2013
            {
              // From this branch on, full destination paths are given to readResDest helpers
              // instead of a folder, but the file still lands in the install folder under the same
              // name.
              text2 = "acad2013.lsp";
              if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                readResDest(Vars.vvsfilename + "64.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx", executingAssembly);
              else
                readResDest(Vars.vvsfilename + "32.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx", executingAssembly);
              if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                LogBL.WriteLog("r19.0 x64 Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx");
              else
                LogBL.WriteLog("r19.0 x32 Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx");
            }
            else if (strArray2[2].ToLower().Contains("r19.1"))  // autocad 2014
            {
              text2 = "acad2014.lsp";
              if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                readResDest(Vars.vvsfilename + "64.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx", executingAssembly);
              else
                readResDest(Vars.vvsfilename + "32.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx", executingAssembly);
              if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                LogBL.WriteLog("r19.1 x64 Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx");
              else
                LogBL.WriteLog("r19.1 x32 Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx");
            }
            else if (strArray2[2].ToLower().Contains("r20") || strArray2[2].ToLower().Contains("r21"))
            {
              // Order matters because "r20" also matches "r20.1": "r20.1" is tested first.
              // Example: a key with "r20.1" gives acad2016.lsp, "r21" gives acad2017.lsp, and a
              // plain "r20" key falls through to acad2015.lsp.
              if (strArray2[2].ToLower().Contains("r20.1")) // autocad 2016
                text2 = "acad2016.lsp";
              else if (strArray2[2].ToLower().Contains("r21")) // autocad 2017
                text2 = "acad2017.lsp";
              else if (strArray2[2].ToLower().Contains("r20")) // autocad 2015
                text2 = "acad2015.lsp";

              // Both bitness paths use the same destination name pattern. Only the helper differs:
              // readResDestAC2017 for "r21" keys and readResDestAC2015 for the rest of this
              // branch, so the helper decides which embedded copy ends up at that path.
              if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
              {
                if (strArray2[2].ToLower().Contains("r21")) // autocad 2017
                  readResDestAC2017(Vars.vvsfilename + "64.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx", executingAssembly);
                else
                  readResDestAC2015(Vars.vvsfilename + "64.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx", executingAssembly);
              }
              else
              {
                if (strArray2[2].ToLower().Contains("r21")) // autocad 2017
                  readResDestAC2017(Vars.vvsfilename + "32.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx", executingAssembly);
                else
                  readResDestAC2015(Vars.vvsfilename + "32.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx", executingAssembly);
              }
              // Logs which of the two module names was written, using the same bitness test as the
              // extraction.
              if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx");
              else
                LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx");
            }
            else if (strArray2[2].ToLower().Contains("r22"))  // autocad 2018
            {
              text2 = "acad2018.lsp";
              // One helper serves both bitness paths for "r22". Only the resource and target names
              // switch between 64 and 32.
              if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                readResDestAC2018(Vars.vvsfilename + "64.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx", executingAssembly);
              else
                readResDestAC2018(Vars.vvsfilename + "32.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx", executingAssembly);
              if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx");
              else
                LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx");
            }
            else if (strArray2[2].ToLower().Contains("r23") || strArray2[2].ToLower().Contains("r24"))  // autocad 2019 and later
            {
              // "r23" and "r24" keys both need the product's acad.exe.config to start the CLR with
              // useLegacyV2RuntimeActivationPolicy="true" and supportedRuntime v4.0. The two
              // sub-branches below edit that file before the module is extracted.
              if (strArray2[2].ToLower().Contains("r23"))
              {
                if (strArray2[2].ToLower().Contains("r23.1"))  //autocad 2020
                {
                  text2 = "acad2020.lsp";
                  // The config is read from element 1's folder. If it is missing or not
                  // well-formed XML, Load throws, and the whole repair ends through the outer
                  // catch with false.
                  FileInfo acad20ExeFI = new FileInfo(strArray2[1] + "\\acad.exe.config");
                  XmlDocument acad20XML = new XmlDocument();
                  acad20XML.Load(acad20ExeFI.FullName);
                  // Only the first startup element is examined. When none exists, a new one is
                  // added further down.
                  XmlNodeList configNodeList = acad20XML.GetElementsByTagName("startup");
                  bool isAddNode = false;
                  if (configNodeList.Count != 0)
                  {
                    // A legacy-policy attribute that is absent, or whose value is anything other
                    // than "true" (compared case-insensitively), marks the element for replacement.
                    XmlAttribute legacyPolicyAttribute = configNodeList[0].Attributes["useLegacyV2RuntimeActivationPolicy"];
                    if (legacyPolicyAttribute == null || legacyPolicyAttribute.Value.ToLower() != "true")
                    {
                      isAddNode = true;
                    }
                    // XmlNodeList's indexer returns null for an index past the end. An empty
                    // startup element therefore takes the else branch and is rebuilt, rather than
                    // throwing.
                    if (configNodeList[0].ChildNodes[0] != null)
                    {
                      // The first child must be a supportedRuntime element. If a comment or any
                      // other element comes first, the whole startup element is rebuilt.
                      if (configNodeList[0].ChildNodes[0].Name.ToLower() == "supportedruntime")
                      {
                        XmlAttribute versionAttribute = configNodeList[0].ChildNodes[0].Attributes["version"];
                        if (versionAttribute != null)
                        {
                          if (versionAttribute.Value.ToLower() != "v4.0")
                          {
                            isAddNode = true;
                          }
                        }
                      }
                      else
                      {
                        isAddNode = true;
                      }
                    }
                    else
                    {
                      isAddNode = true;
                    }
                    // Remove Node
                    if (isAddNode)
                    {
                      // The old startup element is removed from the first configuration element
                      // before the replacement is prepended, so the file never ends up with two
                      // startup elements.
                      XmlNodeList assemblyConfigurationNodeList = acad20XML.GetElementsByTagName("configuration");
                      assemblyConfigurationNodeList[0].RemoveChild(configNodeList[0]);
                    }
                  }
                  else
                  {
                    // No startup element at all: one will be inserted as the first child of
                    // configuration.
                    isAddNode = true;
                  }
                  // Rewriting InnerXml reparses the existing children after the new startup
                  // element. Example: "<configuration><runtime/></configuration>" becomes
                  // "<configuration><startup …><supportedRuntime
                  // version="v4.0"/></startup><runtime/></configuration>". The file is saved only
                  // when something changed.
                  if (isAddNode)
                  {
                    XmlNodeList assemblyConfigurationNodeList = acad20XML.GetElementsByTagName("configuration");
                    string configInnerXml = assemblyConfigurationNodeList[0].InnerXml;
                    assemblyConfigurationNodeList[0].InnerXml = "<startup useLegacyV2RuntimeActivationPolicy=\"true\"><supportedRuntime version=\"v4.0\"/></startup>" + configInnerXml;
                    acad20XML.Save(acad20ExeFI.FullName);
                  }
                }
                else
                {
                  text2 = "acad2019.lsp";
                }
                // The 64-bit path picks the "r23.1" helper or the default "r23" helper. The 32-bit
                // path always uses readResDestAC2019, even for "r23.1".
                if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                {
                  if (strArray2[2].ToLower().Contains("r23.1"))
                    readResDestAC2020(Vars.vvsfilename + "64.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx", executingAssembly);
                  else
                    readResDestAC2019(Vars.vvsfilename + "64.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx", executingAssembly);
                  LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx");
                }
                else
                {
                  readResDestAC2019(Vars.vvsfilename + "32.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx", executingAssembly);
                  LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.arx");
                }
              }
              else if (strArray2[2].ToLower().Contains("r24"))  //autocad 2021 and later
              {
                text2 = "acad2021.lsp";
                // text2 is set to acad2021.lsp just above and then chosen again here. Example:
                // "r24.1" gives acad2022.lsp, "r24.3" gives acad2024.lsp, and any other "r24" key
                // keeps acad2021.lsp.
                if (strArray2[2].ToLower().Contains("r24.1"))  //autocad 2022
                {
                  text2 = "acad2022.lsp";
                }
                else if (strArray2[2].ToLower().Contains("r24.2"))
                {
                  text2 = "acad2023.lsp";
                }
                else if (strArray2[2].ToLower().Contains("r24.3"))
                {
                  text2 = "acad2024.lsp";
                }
                else
                {
                  text2 = "acad2021.lsp";
                }
                // Same acad.exe.config check and rewrite as the "r23.1" case, applied to every
                // "r24" key.
                FileInfo acad21ExeFI = new FileInfo(strArray2[1] + "\\acad.exe.config");
                XmlDocument acad21XML = new XmlDocument();
                acad21XML.Load(acad21ExeFI.FullName);
                XmlNodeList configNodeList = acad21XML.GetElementsByTagName("startup");
                bool isAddNode = false;
                if (configNodeList.Count != 0)
                {
                  XmlAttribute legacyPolicyAttribute = configNodeList[0].Attributes["useLegacyV2RuntimeActivationPolicy"];
                  if (legacyPolicyAttribute == null || legacyPolicyAttribute.Value.ToLower() != "true")
                  {
                    isAddNode = true;
                  }
                  if (configNodeList[0].ChildNodes[0] != null)
                  {
                    if (configNodeList[0].ChildNodes[0].Name.ToLower() == "supportedruntime")
                    {
                      XmlAttribute versionAttribute = configNodeList[0].ChildNodes[0].Attributes["version"];
                      if (versionAttribute != null)
                      {
                        if (versionAttribute.Value.ToLower() != "v4.0")
                        {
                          isAddNode = true;
                        }
                      }
                    }
                    else
                    {
                      isAddNode = true;
                    }
                  }
                  else
                  {
                    isAddNode = true;
                  }
                  // Remove Node
                  if (isAddNode)
                  {
                    XmlNodeList assemblyConfigurationNodeList = acad21XML.GetElementsByTagName("configuration");
                    assemblyConfigurationNodeList[0].RemoveChild(configNodeList[0]);
                  }
                }
                else
                {
                  isAddNode = true;
                }
                if (isAddNode)
                {
                  XmlNodeList assemblyConfigurationNodeList = acad21XML.GetElementsByTagName("configuration");
                  string configInnerXml = assemblyConfigurationNodeList[0].InnerXml;
                  assemblyConfigurationNodeList[0].InnerXml = "<startup useLegacyV2RuntimeActivationPolicy=\"true\"><supportedRuntime version=\"v4.0\"/></startup>" + configInnerXml;
                  acad21XML.Save(acad21ExeFI.FullName);
                }
                // "r24" keys always receive the 64.arx module here, without a bitness test. The
                // startup script below, however, still names 64.arx or 32.arx depending on the
                // bitness test.
                readResDestAC2021(Vars.vvsfilename + "64.arx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.arx", executingAssembly);
              }
            }

            // The embedded plot files are renamed on extraction: "DWG To PDF ACAD.pc3" is written
            // as "IxdeRo DWG To MEGA PDF ACAD.pc3" in the install folder, and the .pmp file
            // likewise.
            readResDestAC2015("DWG To PDF ACAD.pc3", Vars.IxdeRopath.ToString() + "\\IxdeRo DWG To MEGA PDF ACAD.pc3", executingAssembly);
            readResDestAC2015("DWG To PDF ACAD.pmp", Vars.IxdeRopath.ToString() + "\\IxdeRo DWG To MEGA PDF ACAD.pmp", executingAssembly);
            readResDestAC2015("WPFControlsVVS.dll", Vars.IxdeRopath.ToString() + "\\WPFControlsVVS.dll", executingAssembly);
            if (strArray2[2].ToLower().Contains("r20"))
              readResDestAC2015("IxdeRoVVSgetApplicationStatus.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", executingAssembly);
            // For "r24.2" and "r24.3" the status DLL comes from readResDestAC2023; every other key
            // in this branch gets readResDestAC2017 for the same destination. Because both write
            // the same path, the later write decides the file that remains.
            if (strArray2[2].ToLower().Contains("r24.2") || strArray2[2].ToLower().Contains("r24.3"))
              readResDestAC2023("IxdeRoVVSgetApplicationStatus.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", executingAssembly);
            else
              readResDestAC2017("IxdeRoVVSgetApplicationStatus.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", executingAssembly);

            // Receives the current text of the product's startup file so the load line can be
            // prepended without losing its existing content.
            string input = string.Empty;
            StringBuilder startupscript = new StringBuilder();

            // Startup file path is element 1's folder plus "\Support\" plus the name picked above.
            FileInfo fi = new FileInfo(strArray2[1] + "\\Support\\" + text2);
            try
            {
              // A missing startup file is first created containing just "(princ)", so the read
              // below always has content and the new load lines are placed in front of it.
              if (!fi.Exists)
              {
                System.IO.File.WriteAllText(fi.FullName, "(princ)", Encoding.UTF8);
              }
              // FileMode.Open requires the file created just above. Any failure in this block is
              // only logged, leaving input empty, and the method continues.
              using (FileStream fs = new FileStream(fi.FullName, FileMode.Open))
              {
                using (StreamReader sr = new StreamReader(fs))
                {
                  input = sr.ReadToEnd();
                }
              }
            }
            catch (Exception ex)
            {
              LogBL.WriteLog(ex.Message + " " + ex.StackTrace + " create/read " + fi.FullName);
            }

            // Adds a trailing backslash to the shared Vars.IxdeRopath field itself. The change
            // persists for later entries and for every later path built from the field in this
            // run.
            if (!Vars.IxdeRopath.ToString().EndsWith("\\"))
            {
              Vars.IxdeRopath += @"\";
            }
            // Backslashes are doubled because the path is pasted into LISP string literals, where
            // a backslash escapes the next character. Example: C:\Addon\ becomes C:\\Addon\\.
            string adaptedIxdeRopath = Vars.IxdeRopath.ToString().Replace(@"\", @"\\");
            // The generated script is written first in the install folder under vvsfilename +
            // "_acad.lsp", then copied into the product folder further down.
            FileInfo fsAcadtemp = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "_acad.lsp");
            // FileMode.Create truncates any previous copy, so each repair writes the script from
            // scratch. Encoding.Default is the system ANSI code page on .NET Framework, which
            // affects how the Swedish characters in the alert text are stored.
            using (FileStream fs = new FileStream(fsAcadtemp.FullName, FileMode.Create))
            {
              using (StreamWriter sw = new StreamWriter(fs, Encoding.Default))
              {
                // The generated script nests three outcomes. If the install marker is found but
                // the UI DLL is missing, it clears the vvs_* environment flags and shows an alert.
                // Otherwise, if the marker is found but the arx module is missing, it does the
                // same for the module. Only when neither case applies does it run the loading
                // block.
                sw.WriteLine("(if (and (findfile \"IxdeRoVVS.install\") (not (findfile \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "UI.dll\")))");
                sw.WriteLine("(progn");
                sw.WriteLine("(setenv \"vvs_ui_loaded\" \"0\")");
                sw.WriteLine("(setenv \"vvs_validation_loaded\" \"0\")");
                sw.WriteLine("(setenv \"vvs_validation_failed_reason\" \"telmelin.dll missing\")");
                sw.WriteLine("(setenv \"vvs_searchpath_loaded\" \"0\")");
                sw.WriteLine("(alert (strcat \"IxdeRo VVS har sluta fungera korrekt\" \"\n\n" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "UI.dll fil är raderad.\" \"\n\nInstrukuktion för att reparera IxdeRo VVS installationen.\" \"\n\nSäng IxdeRo VVS och CAD program.\" \"\nStarta IxdeRo VVS Verktyg.\" \"\nReparationsprocessen kommer att startas automatiskt.\")))");
                // The module named in this test and its alert follow the same bitness rule as the
                // extraction, so the script checks for the file that was actually written.
                if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                  sw.WriteLine("(if (and (findfile \"IxdeRoVVS.install\") (not (findfile \"" + Vars.IxdeRopath.Replace(@"\", @"\\") + Vars.vvsfilename + "64.arx\")))");
                else
                  sw.WriteLine("(if (and (findfile \"IxdeRoVVS.install\") (not (findfile \"" + Vars.IxdeRopath.Replace(@"\", @"\\") + Vars.vvsfilename + "32.arx\")))");
                sw.WriteLine("(progn");
                sw.WriteLine("(setenv \"vvs_arx_loaded\" \"0\")");
                sw.WriteLine("(setenv \"vvs_ui_loaded\" \"0\")");
                sw.WriteLine("(setenv \"vvs_validation_loaded\" \"0\")");
                sw.WriteLine("(setenv \"vvs_validation_failed_reason\" \"ixderovvs.arx missing\")");
                sw.WriteLine("(setenv \"vvs_searchpath_loaded\" \"0\")");
                if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                  sw.WriteLine("(alert (strcat \"IxdeRo VVS har sluta fungera korrekt\" \"\n\n" + Vars.IxdeRopath.Replace(@"\", @"\\") + Vars.vvsfilename + "64.arx fil är raderad.\" \"\n\nInstrukuktion för att reparera IxdeRo VVS installationen.\" \"\n\nSäng IxdeRo VVS och CAD program.\" \"\nStarta IxdeRo VVS Verktyg.\" \"\nReparationsprocessen kommer att startas automatiskt.\")))");
                else
                  sw.WriteLine("(alert (strcat \"IxdeRo VVS har sluta fungera korrekt\" \"\n\n" + Vars.IxdeRopath.Replace(@"\", @"\\") + Vars.vvsfilename + "32.arx fil är raderad.\" \"\n\nInstrukuktion för att reparera IxdeRo VVS installationen.\" \"\n\nSäng IxdeRo VVS och CAD program.\" \"\nStarta IxdeRo VVS Verktyg.\" \"\nReparationsprocessen kommer att startas automatiskt.\")))");
                // The loading block starts here. Everything below, up to the three closing
                // parentheses after vvsstartuplisploaded, runs only when the UI DLL and the module
                // are present.
                sw.WriteLine("(progn");
                // A one-time menu unload: if the _menuunload.lsp trigger exists and no
                // _menuunload.done file has been written yet, the VVSD2 group is unloaded, and the
                // .done file is created so this never repeats.
                sw.WriteLine(" (if (and (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + "_menuunload.lsp\") (not (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + "_menuunload.done\")))");
                sw.WriteLine("   (progn");
                sw.WriteLine("        (if (menugroup \"VVSD2\") (command \"_menuunload\" \"vvsd2\"))");
                sw.WriteLine("        (setq unloadfile (open \"" + adaptedIxdeRopath + Vars.vvsfilename + "_menuunload.done\" \"w\"))");
                sw.WriteLine("        (write-line \"(princ)\" unloadfile)");
                sw.WriteLine("        (close unloadfile)");
                sw.WriteLine("    )");
                sw.WriteLine("  )");
                // Takes four characters of the (ver) string starting at position 13 and turns
                // SECURELOAD off when they match one of the listed year strings; any other value
                // leaves SECURELOAD unchanged.
                sw.WriteLine(@" (if (or (= (substr (ver) 13 4) ""2014"") (= (substr (ver) 13 4) ""2015"") (= (substr (ver) 13 4) ""2016"") (= (substr (ver) 13 4) ""2017"") (= (substr (ver) 13 4) ""2018"") (= (substr (ver) 13 4) ""2019"") (= (substr (ver) 13 4) ""2020"") (= (substr (ver) 13 4) ""2021"") (= (substr (ver) 13 4) ""2022"") (= (substr (ver) 13 4) ""2023"") (= (substr (ver) 13 4) ""2024"")) (setvar ""SECURELOAD"" 0)) ");
                // When the VVSD2 group is not loaded yet, it is loaded from the .mnu in the
                // install folder, provided both that file and the UI DLL exist. When one of them
                // is missing, any loaded VVSD2 group is unloaded.
                sw.WriteLine("(setq loaded (menugroup \"vvsd2\"))");

                sw.WriteLine("(if (= loaded nil)");
                sw.WriteLine("(if (and (findfile \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "UI.dll\") (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + ".mnu\")) (command \"_menuload\" \"" + adaptedIxdeRopath + Vars.vvsfilename + ".mnu\") (if (or (= (findfile \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "UI.dll\") nil) (= (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + ".cuix\") nil)) (if (menugroup \"VVSD2\") (command \"_menuunload\" \"vvsd2\"))))");
                sw.WriteLine("(if (or (= (findfile \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "UI.dll\") nil) (= (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + ".mnu\") nil)) (if (menugroup \"VVSD2\") (command \"_menuunload\" \"vvsd2\"))))");
                // Adds the group's POP1 menu at position P6 only when that menu is not already
                // shown, so reloading the script does not add a duplicate.
                sw.WriteLine("(if (menugroup \"vvsd2\") (if (= (menucmd \"vvsd2.pop1=?\") nil) (menucmd \"P6=+vvsd2.POP1\")))");
                // The module is loaded with arxload only if it is not already in the (arx) list
                // and both it and the UI DLL are present. The name tested in (arx) is the bare
                // file name, while the load uses the full doubled-backslash path.
                if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                {
                  sw.WriteLine("(if (= (member \"" + Vars.vvsfilename + "64.arx\" (arx)) nil)");
                  sw.WriteLine("(if (and (findfile \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "UI.dll\") (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + "64.arx\")) (arxload \"" + adaptedIxdeRopath + Vars.vvsfilename + "64.arx\"))");
                  sw.WriteLine(")");
                }
                else
                {
                  sw.WriteLine("(if (= (member \"" + Vars.vvsfilename + "32.arx\" (arx)) nil)");
                  sw.WriteLine("(if (and (findfile \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "UI.dll\") (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + "32.arx\")) (arxload \"" + adaptedIxdeRopath + Vars.vvsfilename + "32.arx\"))");
                  sw.WriteLine(")");
                }
                // The .fas program is loaded only while vvsdLispLoaded is still nil and the
                // vvalidlicense environment value is exactly "TRUE", and again only when both the
                // UI DLL and the .fas file exist.
                sw.WriteLine("(if (and (= vvsdLispLoaded nil) (= (getenv \"vvalidlicense\") \"TRUE\"))");
                sw.WriteLine("(if (and (findfile \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "UI.dll\") (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + ".fas\")) (load \"" + adaptedIxdeRopath + Vars.vvsfilename + ".fas\"))");
                sw.WriteLine(")");
                // Sets INSUNITS to 4 on every run of the loading block and marks
                // vvsstartuplisploaded as 1, which the product's startup file reads after loading
                // this script.
                sw.WriteLine("(setvar \"insunits\" 4)");
                sw.WriteLine("(setq vvsstartuplisploaded 1)");
                sw.WriteLine(")");
                sw.WriteLine(")");
                sw.WriteLine(")");
                // These two loads sit outside the nested checks, so they run on every load of the
                // script whenever the files are found. The CBATTE file must define
                // vvs_brxmgd_loadc, which is called right after it loads.
                sw.WriteLine("(if (findfile \"IxdeRoVVS_getApplicationStatus.lsp\") (load \"IxdeRoVVS_getApplicationStatus.lsp\"))");
                sw.WriteLine("(if (findfile \"IxdeRoVVS_CBATTE.lsp\") (progn (load \"IxdeRoVVS_CBATTE.lsp\") (vvs_brxmgd_loadc)))");
              }
            }
            // Overwrites any earlier copy in the product folder; this is the path that the load
            // line in the product's startup file points at.
            fsAcadtemp.CopyTo(strArray2[1] + "\\" + Vars.vvsfilename + "_acad.lsp", true);



            // Makes the hook idempotent. The lowercased startup file is searched for the exact
            // lowercased load call, so a repeat repair adds no second copy even if the case
            // differs. Any other spacing or path spelling counts as absent and adds the lines
            // again.
            if (!input.ToLower().Contains("(load \"" + strArray2[1].Replace(@"\", @"\\").ToLower() + Vars.vvsfilename.ToLower() + "_acad.lsp\")"))
            {
              // FileMode.Create rewrites the whole file: three hook lines first, then the original
              // text read earlier, so existing user content is kept but ends up after the hook.
              using (FileStream fs = new FileStream(strArray2[1] + "\\Support\\" + text2, FileMode.Create))
              {
                using (StreamWriter sw = new StreamWriter(fs))
                {
                  sw.WriteLine("(setq vvsstartuplisploaded 0)");
                  sw.WriteLine("(if (findfile \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "_acad.lsp\") (load \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "_acad.lsp\"))");
                  // Sets menu item P1.8 with "=" or "=~" depending on vvsstartuplisploaded. That
                  // variable is preset to 0 by the line above and set to 1 inside the generated
                  // script when its loading block runs.
                  sw.WriteLine("(if (= vvsstartuplisploaded 1) (menucmd \"P1.8=\") (menucmd \"P1.8=~\"))");
                  sw.Write(input);
                }
              }
            }

            // FileInfo.Delete does nothing when the file is absent, so these clean-ups after the
            // hook are safe to repeat. They remove files extracted earlier that this platform does
            // not use.
            FileInfo fileInfo1 = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "_icad.mnu");
            fileInfo1.Delete();

            LogBL.WriteLog(strArray2[1] + "\\Support\\" + text2 + " Updated");
            FileInfo fileInfo2 = new FileInfo(Vars.IxdeRopath.ToString() + "\\IxdeRoVVS.cui");
            if (fileInfo2.Exists)
              fileInfo2.Delete();

            FileInfo fileInfo3 = new FileInfo(Vars.IxdeRopath.ToString() + "\\IxdeRoVVS.lsp");
            if (fileInfo3.Exists)
              fileInfo3.Delete();

            FileInfo fileInfo4 = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "_icon.mnu");
            if (fileInfo4.Exists)
              fileInfo4.Delete();
          }
          #endregion

          #region "For Zwcad install"
          else if (strArray2[2].ToLower().Contains("zwcad"))
          {
            // This branch always uses ZWCAD2015.lsp in Support and the 32.zrx module, with no
            // version or bitness test.
            LogBL.WriteLog("zwcad ");
            isProgeCAD = false;
            text2 = "ZWCAD2015.lsp";
            // The module plus the utility and interop DLLs are all written to the install folder;
            // the shared copy steps at the end of the loop move the DLLs into the product folder.
            readResDestZW(Vars.vvsfilename + "32.zrx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.zrx", executingAssembly);
            readResDestZW("vquavito.dll", Vars.IxdeRopath.ToString() + "\\vquavito.dll", executingAssembly);
            readResDestZW("Interop.ZWCAD.dll", Vars.IxdeRopath.ToString() + "\\Interop.ZWCAD.dll", executingAssembly);

            string input = string.Empty;
            StringBuilder startupscript = new StringBuilder();

            // The read of the startup file follows the same pattern as the first branch: create it
            // with "(princ)" if missing, read it, and only log on failure.
            FileInfo fi = new FileInfo(strArray2[1] + "\\Support\\" + text2);
            try
            {
              if (!fi.Exists)
              {
                System.IO.File.WriteAllText(fi.FullName, "(princ)", Encoding.UTF8);
              }
              using (FileStream fs = new FileStream(fi.FullName, FileMode.Open))
              {
                using (StreamReader sr = new StreamReader(fs))
                {
                  input = sr.ReadToEnd();
                }
              }
            }
            catch (Exception ex)
            {
              LogBL.WriteLog(ex.Message + " " + ex.StackTrace + " create/read " + fi.FullName);
            }
            if (!Vars.IxdeRopath.ToString().EndsWith("\\"))
            {
              Vars.IxdeRopath += @"\";
            }
            string adaptedIxdeRopath = Vars.IxdeRopath.ToString().Replace(@"\", @"\\");
            // The script is named vvsfilename + "_zcad.lsp". It has no install-marker checks or
            // alerts, and it loads the plain .lsp program instead of the .fas used by the first
            // branch.
            FileInfo fsAcadtemp = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "_zcad.lsp");
            // CreateText writes UTF-8 and truncates any earlier version. The writer is closed
            // explicitly after the last line, and the copy below needs that close to have flushed
            // the content.
            StreamWriter sw = fsAcadtemp.CreateText();
            sw.WriteLine(" (if (and (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + "_menuunload.lsp\") (not (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + "_menuunload.done\")))");
            sw.WriteLine("   (progn");
            sw.WriteLine("        (if (menugroup \"VVSD2\") (command \"_menuunload\" \"vvsd2\"))");
            sw.WriteLine("        (setq unloadfile (open \"" + adaptedIxdeRopath + Vars.vvsfilename + "_menuunload.done\" \"w\"))");
            sw.WriteLine("        (write-line \"(princ)\" unloadfile)");
            sw.WriteLine("        (close unloadfile)");
            sw.WriteLine("    )");
            sw.WriteLine("  )");
            // Only the single year string "2014" turns SECURELOAD off in this script.
            sw.WriteLine(@" (if (= (substr (ver) 13 4) ""2014"") (setvar ""SECURELOAD"" 0)) ");
            sw.WriteLine("(setq loaded (menugroup \"vvsd2\"))");
            sw.WriteLine("(if (= loaded nil)");
            sw.WriteLine("(if (and (findfile \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "UI.dll\") (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + ".mnu\")) (command \"_menuload\" \"" + adaptedIxdeRopath + Vars.vvsfilename + ".mnu\") (if (or (= (findfile \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "UI.dll\") nil)) (if (menugroup \"VVSD2\") (command \"_menuunload\" \"vvsd2\"))))");
            sw.WriteLine("(if (or (= (findfile \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "UI.dll\") nil) (= (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + ".mnu\") nil)) (if (menugroup \"VVSD2\") (command \"_menuunload\" \"vvsd2\"))))");
            sw.WriteLine("(if (menugroup \"vvsd2\") (if (= (menucmd \"vvsd2.pop1=?\") nil) (menucmd \"P6=+vvsd2.POP1\")))");
            // The module is checked against the (arx) list by bare name, and loaded only when both
            // it and the UI DLL exist.
            sw.WriteLine("(if (= (member \"" + Vars.vvsfilename + "32.zrx\" (arx)) nil)");
            sw.WriteLine("(if (and (findfile \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "UI.dll\") (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + "32.zrx\")) (arxload \"" + adaptedIxdeRopath + Vars.vvsfilename + "32.zrx\"))");
            sw.WriteLine(")");
            sw.WriteLine("(if (and (= vvsdLispLoaded nil) (= (getenv \"vvalidlicense\") \"TRUE\"))");
            sw.WriteLine("(if (and (findfile \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "UI.dll\") (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + ".lsp\")) (load \"" + adaptedIxdeRopath + Vars.vvsfilename + ".lsp\"))");
            sw.WriteLine(")");
            // For older versions check for old chk file
            sw.WriteLine("(setvar \"insunits\" 4)");
            // A leftover .chk file in the install folder means VNEWINSTALL becomes "0" and the
            // .chk file is deleted through the product's _del command. Without it VNEWINSTALL is
            // "1".
            sw.WriteLine("(if (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + ".chk\")");
            sw.WriteLine("(progn (setenv \"VNEWINSTALL\" \"0\") (command \"._del\" \"" + adaptedIxdeRopath + Vars.vvsfilename + ".chk\"))");
            sw.WriteLine("(setenv \"VNEWINSTALL\" \"1\")");
            sw.WriteLine(")");

            sw.WriteLine("(setq vvsstartuplisploaded 1)");
            sw.Close();

            // The copy is made after the writer is closed, then the same idempotent prepend runs
            // against the "_zcad.lsp" load call.
            fsAcadtemp.CopyTo(strArray2[1] + "\\" + Vars.vvsfilename + "_zcad.lsp", true);
            if (!input.ToLower().Contains("(load \"" + strArray2[1].Replace(@"\", @"\\").ToLower() + Vars.vvsfilename.ToLower() + "_zcad.lsp\")"))
            {
              using (FileStream fs = new FileStream(strArray2[1] + "\\Support\\" + text2, FileMode.Create))
              {
                using (StreamWriter sw1 = new StreamWriter(fs))
                {
                  sw1.WriteLine("(setq vvsstartuplisploaded 0)");
                  sw1.WriteLine("(if (findfile \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "_zcad.lsp\") (load \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "_zcad.lsp\"))");
                  sw1.WriteLine("(if (= vvsstartuplisploaded 1) (menucmd \"P1.8=\") (menucmd \"P1.8=~\"))");
                  sw1.Write(input);
                }
              }
            }
            // After the hook is in place, the _icad.mnu extracted for other platforms is removed
            // from the install folder.
            FileInfo fileInfo1 = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "_icad.mnu");
            fileInfo1.Delete();
            LogBL.WriteLog(strArray2[1] + "\\Support\\" + text2 + " Updated");
          }
          #endregion

          #region "For SelteVel"
          else if (strArray2[2].ToLower().Contains("seltevel"))
          {
            LogBL.WriteLog("seltevel ");
            isProgeCAD = false;
            // This product's hook file is on_doc_load.lsp in the product folder itself, not in
            // Support. on_start.lsp is handled further down in the same way.
            text2 = "on_doc_load.lsp";
            // The keys "v17" to "v24" each select their own helper on 64-bit; a key with none of
            // these tags falls back to readResDestBCAD. The 32-bit side has no "v24" case, so a
            // 32-bit "v24" key also uses readResDestBCAD.
            if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
            {
              if (strArray2[2].ToLower().Contains("v17"))  // SelteVel 2016 Var 1.7
              {
                readResDestBCADV17(Vars.vvsfilename + "64.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.brx", executingAssembly);
                readResDestBCADV17("BVManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", executingAssembly);
              }
              else if (strArray2[2].ToLower().Contains("v18"))
              {
                readResDestBCADV18(Vars.vvsfilename + "64.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.brx", executingAssembly);
                readResDestBCADV18("BVManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", executingAssembly);
              }
              else if (strArray2[2].ToLower().Contains("v19"))
              {
                readResDestBCADV19(Vars.vvsfilename + "64.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.brx", executingAssembly);
                readResDestBCADV19("BVManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", executingAssembly);
              }
              else if (strArray2[2].ToLower().Contains("v20"))
              {
                readResDestBCADV20(Vars.vvsfilename + "64.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.brx", executingAssembly);
                readResDestBCADV20("BVManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", executingAssembly);
              }
              else if (strArray2[2].ToLower().Contains("v21"))
              {
                readResDestBCADV21(Vars.vvsfilename + "64.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.brx", executingAssembly);
                readResDestBCADV21("BVManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", executingAssembly);
              }
              else if (strArray2[2].ToLower().Contains("v22"))
              {
                readResDestBCADV22(Vars.vvsfilename + "64.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.brx", executingAssembly);
                readResDestBCADV22("BVManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", executingAssembly);
              }
              else if (strArray2[2].ToLower().Contains("v23"))
              {
                readResDestBCADV23(Vars.vvsfilename + "64.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.brx", executingAssembly);
                readResDestBCADV23("BVManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", executingAssembly);
              }
              else if (strArray2[2].ToLower().Contains("v24"))
              {
                readResDestBCADV24(Vars.vvsfilename + "64.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.brx", executingAssembly);
                readResDestBCADV24("BVManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", executingAssembly);
              }
              else
              {
                readResDestBCAD(Vars.vvsfilename + "64.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.brx", executingAssembly);
                readResDestBCAD("BVManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", executingAssembly);
              }
              LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.brx");
            }
            else
            {
              if (strArray2[2].ToLower().Contains("v17"))
              {
                readResDestBCADV17(Vars.vvsfilename + "32.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.brx", executingAssembly);
                // The 32-bit wrapper resource is saved under the plain BVManagedWrapper.dll name,
                // so the copy step near the end of the loop finds one file name whatever the
                // bitness.
                readResDestBCADV17("BVManagedWrapper32.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", executingAssembly);
              }
              else if (strArray2[2].ToLower().Contains("v18"))
              {
                readResDestBCADV18(Vars.vvsfilename + "32.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.brx", executingAssembly);
                readResDestBCADV18("BVManagedWrapper32.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", executingAssembly);
              }
              else if (strArray2[2].ToLower().Contains("v19"))
              {
                readResDestBCADV19(Vars.vvsfilename + "32.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.brx", executingAssembly);
                readResDestBCADV19("BVManagedWrapper32.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", executingAssembly);
              }
              else if (strArray2[2].ToLower().Contains("v20"))
              {
                readResDestBCADV20(Vars.vvsfilename + "32.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.brx", executingAssembly);
                readResDestBCADV20("BVManagedWrapper32.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", executingAssembly);
              }
              else if (strArray2[2].ToLower().Contains("v21"))
              {
                readResDestBCADV21(Vars.vvsfilename + "32.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.brx", executingAssembly);
                readResDestBCADV21("BVManagedWrapper32.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", executingAssembly);
              }
              else if (strArray2[2].ToLower().Contains("v22"))
              {
                readResDestBCADV22(Vars.vvsfilename + "32.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.brx", executingAssembly);
                readResDestBCADV22("BVManagedWrapper32.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", executingAssembly);
              }
              else if (strArray2[2].ToLower().Contains("v23"))
              {
                readResDestBCADV23(Vars.vvsfilename + "32.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.brx", executingAssembly);
                readResDestBCADV23("BVManagedWrapper32.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", executingAssembly);
              }
              else
              {
                readResDestBCAD(Vars.vvsfilename + "32.brx", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.brx", executingAssembly);
                readResDestBCAD("BVManagedWrapper32.dll", Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", executingAssembly);
              }

              LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.brx");
            }
            // The interop DLLs follow the same version selection. For 32-bit targets the x86
            // resources are written under the common Interop.SeltevelApp.dll and
            // Interop.ValteNor.dll names.
            if (strArray2[2].ToLower().Contains("v20"))
            {
              if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
              {
                readResDestBCADV20("Interop.SeltevelApp.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", executingAssembly);
                readResDestBCADV20("Interop.ValteNor.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", executingAssembly);
              }
              else
              {
                readResDestBCADV20("Interop.SeltevelAppx86.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", executingAssembly);
                readResDestBCADV20("Interop.ValteNorx86.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", executingAssembly);
              }
            }
            else if (strArray2[2].ToLower().Contains("v21"))
            {
              if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
              {
                readResDestBCADV21("Interop.SeltevelApp.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", executingAssembly);
                readResDestBCADV21("Interop.ValteNor.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", executingAssembly);
              }
              else
              {
                readResDestBCADV21("Interop.SeltevelAppx86.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", executingAssembly);
                readResDestBCADV21("Interop.ValteNorx86.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", executingAssembly);
              }
            }
            else if (strArray2[2].ToLower().Contains("v22"))
            {
              if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
              {
                readResDestBCADV22("Interop.SeltevelApp.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", executingAssembly);
                readResDestBCADV22("Interop.ValteNor.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", executingAssembly);
              }
              else
              {
                readResDestBCADV22("Interop.SeltevelAppx86.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", executingAssembly);
                readResDestBCADV22("Interop.ValteNorx86.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", executingAssembly);
              }
            }
            else if (strArray2[2].ToLower().Contains("v23"))
            {
              if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
              {
                readResDestBCADV23("Interop.SeltevelApp.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", executingAssembly);
                readResDestBCADV23("Interop.ValteNor.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", executingAssembly);
              }
              else
              {
                readResDestBCADV23("Interop.SeltevelAppx86.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", executingAssembly);
                readResDestBCADV23("Interop.ValteNorx86.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", executingAssembly);
              }
            }
            else if (strArray2[2].ToLower().Contains("v24"))
            {
              if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
              {
                readResDestBCADV24("Interop.SeltevelApp.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", executingAssembly);
                readResDestBCADV24("Interop.ValteNor.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", executingAssembly);
              }
              else
              {
                readResDestBCADV24("Interop.SeltevelAppx86.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", executingAssembly);
                readResDestBCADV24("Interop.ValteNorx86.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", executingAssembly);
              }
            }
            else
            {
              // Keys without a "v20" to "v24" tag receive the default interop pair, regardless of
              // bitness.
              readResDestBCAD("Interop.SeltevelApp.dll", Vars.IxdeRopath.ToString() + "\\Interop.SeltevelApp.dll", executingAssembly);
              readResDestBCAD("Interop.ValteNor.dll", Vars.IxdeRopath.ToString() + "\\Interop.ValteNor.dll", executingAssembly);
            }
            // The plot configuration file is renamed on extraction, as in the first branch. The
            // remaining helper calls here are not version-specific.
            readResDestBCAD("DWG To PDF BCAD.pc3", Vars.IxdeRopath.ToString() + "\\IxdeRo DWG To MEGA PDF BCAD.pc3", executingAssembly);
            readResDestBCAD("vquavito.dll", Vars.IxdeRopath.ToString() + "\\vquavito.dll", executingAssembly);
            readResDestBCAD("vvsrefresh.lsp", Vars.IxdeRopath.ToString() + "\\vvsrefresh.lsp", executingAssembly);
            readResDestBCAD("IxdeRoVVSCsBrxMgd.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSCsBrxMgd.dll", executingAssembly);
            readResDestBCAD("isocp2.shx", Vars.IxdeRopath.ToString() + "\\isocp2.shx", executingAssembly);
            // The font extracted earlier is copied into the product's Fonts subfolder. The shared
            // steps at the end of the loop repeat this copy for every entry.
            File.Copy(Vars.IxdeRopath.ToString() + "\\isocp2.shx", strArray2[1] + "\\Fonts\\isocp2.shx", true);
            readResDestBCAD("WPFControlsVVS.dll", Vars.IxdeRopath.ToString() + "\\WPFControlsVVS.dll", executingAssembly);
            readResDestBCAD("IxdeRoVVSgetApplicationStatus.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", executingAssembly);
            string input = string.Empty;
            StringBuilder startupscript = new StringBuilder();

            // Read as in the other branches, but from the product folder root, since
            // on_doc_load.lsp lives there.
            FileInfo fi = new FileInfo(strArray2[1] + "\\" + text2);
            try
            {
              if (!fi.Exists)
              {
                System.IO.File.WriteAllText(fi.FullName, "(princ)", Encoding.UTF8);
              }
              using (FileStream fs = new FileStream(fi.FullName, FileMode.Open))
              {
                using (StreamReader sr = new StreamReader(fs))
                {
                  input = sr.ReadToEnd();
                }
              }
            }
            catch (Exception ex)
            {
              LogBL.WriteLog(ex.Message + " " + ex.StackTrace + " create/read " + fi.FullName);
            }
            if (!Vars.IxdeRopath.ToString().EndsWith("\\"))
            {
              Vars.IxdeRopath += @"\";
            }
            string adaptedIxdeRopath = Vars.IxdeRopath.ToString().Replace(@"\", @"\\");
            // The script is named vvsfilename + "_bcad.lsp" and written with Encoding.Default,
            // like the first branch's script.
            FileInfo fsAcadtemp = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "_bcad.lsp");
            using (FileStream fs = new FileStream(fsAcadtemp.FullName, FileMode.Create))
            {
              using (StreamWriter sw = new StreamWriter(fs, Encoding.Default))
              {
                // The whole script body runs only while the IsBplotActive environment value is
                // "0". It defaults to "0" when unset, so the add-on stays unloaded whenever that
                // value is anything else.
                sw.WriteLine("(if (eq (getenv \"IsBplotActive\") nil) (setenv \"IsBplotActive\" \"0\"))");
                sw.WriteLine("(if (= (getenv \"IsBplotActive\") \"0\") ");
                sw.WriteLine("(progn");
                // vvsuialertdisplayed is set to t the first time the missing-UI-DLL alert shows,
                // so later documents in the same session do not repeat it. The 32-bit module test
                // uses vvsbrxalertdisplayed in the same way.
                sw.WriteLine("(if (and (= vvsuialertdisplayed nil) (findfile \"IxdeRoVVS.install\") (not (findfile \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "UI.dll\")))");
                sw.WriteLine("(progn");
                sw.WriteLine("(setq vvsuialertdisplayed t)");
                sw.WriteLine("(setenv \"vvs_ui_loaded\" \"0\")");
                sw.WriteLine("(setenv \"vvs_validation_loaded\" \"0\")");
                sw.WriteLine("(setenv \"vvs_validation_failed_reason\" \"telmelin.dll missing\")");
                sw.WriteLine("(setenv \"vvs_searchpath_loaded\" \"0\")");
                sw.WriteLine("(alert (strcat \"IxdeRo VVS har sluta fungera korrekt\" \"\n\n" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "UI.dll fil är raderad.\" \"\n\nInstrukuktion för att reparera IxdeRo VVS installationen.\" \"\n\nSäng IxdeRo VVS och CAD program.\" \"\nStarta IxdeRo VVS Verktyg.\" \"\nReparationsprocessen kommer att startas automatiskt.\")))");
                if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                  sw.WriteLine("(if (and (findfile \"IxdeRoVVS.install\") (not (findfile \"" + Vars.IxdeRopath.Replace(@"\", @"\\") + Vars.vvsfilename + "64.brx\")))");
                else
                  sw.WriteLine("(if (and (= vvsbrxalertdisplayed nil) (findfile \"IxdeRoVVS.install\") (not (findfile \"" + Vars.IxdeRopath.Replace(@"\", @"\\") + Vars.vvsfilename + "32.brx\")))");
                sw.WriteLine("(progn");
                sw.WriteLine("(setq vvsbrxalertdisplayed t)");
                sw.WriteLine("(setenv \"vvs_arx_loaded\" \"0\")");
                sw.WriteLine("(setenv \"vvs_ui_loaded\" \"0\")");
                sw.WriteLine("(setenv \"vvs_validation_loaded\" \"0\")");
                sw.WriteLine("(setenv \"vvs_validation_failed_reason\" \"ixderovvs.brx missing\")");
                sw.WriteLine("(setenv \"vvs_searchpath_loaded\" \"0\")");
                if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                  sw.WriteLine("(alert (strcat \"IxdeRo VVS har sluta fungera korrekt\" \"\n\n" + Vars.IxdeRopath.Replace(@"\", @"\\") + Vars.vvsfilename + "64.brx fil är raderad.\" \"\n\nInstrukuktion för att reparera IxdeRo VVS installationen.\" \"\n\nSäng IxdeRo VVS och CAD program.\" \"\nStarta IxdeRo VVS Verktyg.\" \"\nReparationsprocessen kommer att startas automatiskt.\")))");
                else
                  sw.WriteLine("(alert (strcat \"IxdeRo VVS har sluta fungera korrekt\" \"\n\n" + Vars.IxdeRopath.Replace(@"\", @"\\") + @"\\" + Vars.vvsfilename + "32.brx fil är raderad.\" \"\n\nInstrukuktion för att reparera IxdeRo VVS installationen.\" \"\n\nSäng IxdeRo VVS och CAD program.\" \"\nStarta IxdeRo VVS Verktyg.\" \"\nReparationsprocessen kommer att startas automatiskt.\")))");
                sw.WriteLine("(progn");
                // vvsstartup guards the loading block, so the menu, module and program loads run
                // once per session even though the hook fires per document.
                sw.WriteLine("(if (= vvsstartup nil)");
                sw.WriteLine("(progn");
                sw.WriteLine("(setq vvsstartup t)");
                sw.WriteLine(" (if (and (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + "_menuunload.lsp\") (not (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + "_menuunload.done\")))");
                sw.WriteLine("   (progn");
                sw.WriteLine("        (if (menugroup \"VVSD2\") (command \"_menuunload\" \"vvsd2\"))");
                sw.WriteLine("        (setq unloadfile (open \"" + adaptedIxdeRopath + Vars.vvsfilename + "_menuunload.done\" \"w\"))");
                sw.WriteLine("        (write-line \"(princ)\" unloadfile)");
                sw.WriteLine("        (close unloadfile)");
                sw.WriteLine("    )");
                sw.WriteLine("  )");
                sw.WriteLine(@" (if (= (substr (ver) 13 4) ""2014"") (setvar ""SECURELOAD"" 0)) ");
                sw.WriteLine("(setq loaded (menugroup \"vvsd2\"))");
                sw.WriteLine("(if (= loaded nil)");
                // This product loads the .cui menu file from the install folder; the .mnu is
                // deleted for it further down.
                sw.WriteLine("(if (and (findfile \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "UI.dll\") (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + ".cui\")) (command \"_menuload\" \"" + adaptedIxdeRopath + Vars.vvsfilename + ".cui\")))");
                sw.WriteLine("(if (menugroup \"vvsd2\") (if (= (menucmd \"vvsd2.pop1=?\") nil) (menucmd \"P6=+vvsd2.POP1\")))");
                if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                {
                  // The module name tested against (arx) is lowercased here, unlike the other
                  // branches, and the module is loaded only when it and the UI DLL both exist.
                  sw.WriteLine("(if (= (member \"" + Vars.vvsfilename.ToLower() + "64.brx\" (arx)) nil)");
                  sw.WriteLine("(if (and (findfile \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "UI.dll\") (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + "64.brx\")) (arxload \"" + adaptedIxdeRopath + Vars.vvsfilename + "64.brx\"))");
                  sw.WriteLine(")");
                }
                else
                {
                  sw.WriteLine("(if (= (member \"" + Vars.vvsfilename.ToLower() + "32.brx\" (arx)) nil)");
                  sw.WriteLine("(if (and (findfile \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "UI.dll\") (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + "32.brx\")) (arxload \"" + adaptedIxdeRopath + Vars.vvsfilename + "32.brx\"))");
                  sw.WriteLine(")");
                }
                sw.WriteLine("(if (and (= vvsdLispLoaded nil) (= (getenv \"vvalidlicense\") \"TRUE\"))");
                // The program is loaded as .lsp under the same vvsdLispLoaded and vvalidlicense
                // conditions as in the other scripts.
                sw.WriteLine("(if (and (findfile \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "UI.dll\") (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + ".lsp\")) (load \"" + adaptedIxdeRopath + Vars.vvsfilename + ".lsp\"))");
                sw.WriteLine(")");
                // For older versions check for old chk file
                sw.WriteLine("(setvar \"insunits\" 4)");
                sw.WriteLine("(if (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + ".chk\")");
                sw.WriteLine("(progn (setenv \"VNEWINSTALL\" \"0\") (command \"._del\" \"" + adaptedIxdeRopath + Vars.vvsfilename + ".chk\"))");
                sw.WriteLine("(setenv \"VNEWINSTALL\" \"1\")");
                sw.WriteLine(")");

                sw.WriteLine("(setq vvsstartuplisploaded 1)");
                sw.WriteLine(")");
                sw.WriteLine(")");
                sw.WriteLine(")");
                sw.WriteLine(")");
                sw.WriteLine(")");
                sw.WriteLine("(if (findfile \"IxdeRoVVS_getApplicationStatus.lsp\") (load \"IxdeRoVVS_getApplicationStatus.lsp\"))");
                sw.WriteLine("(if (findfile \"IxdeRoVVS_CBATTE.lsp\") (progn (load \"IxdeRoVVS_CBATTE.lsp\") (vvs_brxmgd_loadc)))");
                sw.WriteLine(")");
                sw.WriteLine(")");
              }
            }
            // After the copy, any (setvar "ACADLSPASDOC" 1) in the existing hook file is removed,
            // so exactly one copy can be put back at the very front.
            fsAcadtemp.CopyTo(strArray2[1] + "\\" + Vars.vvsfilename + "_bcad.lsp", true);
            // The Replace is case-sensitive. A differently cased variant survives it, and that
            // survivor is what the lowercased test below then finds.
            input = input.Replace("(setvar \"ACADLSPASDOC\" 1)", string.Empty);
            if (!input.ToLower().Contains("(load \"" + strArray2[1].Replace(@"\", @"\\").ToLower() + Vars.vvsfilename.ToLower() + "_bcad.lsp\")"))
            {
              using (FileStream fs = new FileStream(strArray2[1] + "\\" + text2, FileMode.Create))
              {
                using (StreamWriter sw1 = new StreamWriter(fs))
                {
                  // Write without a newline puts the setvar directly before the first hook line.
                  // The LISP reader still treats the two as separate forms. Example: "(princ)"
                  // becomes "(setvar "ACADLSPASDOC" 1)(setq vvsstartuplisploaded 0)…(princ)".
                  if (!input.ToLower().Contains("(setvar \"acadlspasdoc\" 1)"))
                  {
                    sw1.Write("(setvar \"ACADLSPASDOC\" 1)");
                  }
                  sw1.WriteLine("(setq vvsstartuplisploaded 0)");
                  sw1.WriteLine("(if (findfile \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "_bcad.lsp\") (load \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "_bcad.lsp\"))");
                  sw1.WriteLine("(if (= vvsstartuplisploaded 1) (menucmd \"P1.8=\") (menucmd \"P1.8=~\"))");
                  sw1.Write(input);
                }
              }
            }
            else
            {
              // When the load line is already present, the file is still rewritten so the
              // ACADLSPASDOC setting is moved to the front.
              using (FileStream fs = new FileStream(strArray2[1] + "\\" + text2, FileMode.Create))
              {
                using (StreamWriter sw1 = new StreamWriter(fs))
                {
                  if (!input.ToLower().Contains("(setvar \"acadlspasdoc\" 1)"))
                  {
                    sw1.Write("(setvar \"ACADLSPASDOC\" 1)");
                  }
                  sw1.Write(input);
                }
              }
            }

            // on_start.lsp gets the same treatment as on_doc_load.lsp: created with "(princ)" if
            // missing, the setvar moved to the front, and the hook prepended unless already
            // present.
            string filename = "on_start.lsp";
            string on_startscript = String.Empty;
            FileInfo fi1 = new FileInfo(strArray2[1] + "\\" + filename);
            if (!fi1.Exists)
            {
              System.IO.File.WriteAllText(fi1.FullName, "(princ)", Encoding.UTF8);
            }
            using (FileStream fs = new FileStream(fi1.FullName, FileMode.Open))
            {
              using (StreamReader sr = new StreamReader(fs))
              {
                on_startscript = sr.ReadToEnd();
              }
            }
            // Unlike the previous file, this read has no try, so a failure here ends the whole
            // repair through the outer catch.
            on_startscript = on_startscript.Replace("(setvar \"ACADLSPASDOC\" 1)", string.Empty);
            // The presence test here only looks for the script file name followed by a quote, so
            // any reference to it counts as already hooked, not just the exact load call.
            if (!on_startscript.ToLower().Contains(Vars.vvsfilename.ToLower() + "_bcad.lsp\""))
            {
              using (FileStream fs = new FileStream(strArray2[1] + "\\" + filename, FileMode.Create))
              {
                using (StreamWriter sw1 = new StreamWriter(fs))
                {
                  if (!on_startscript.ToLower().Contains("(setvar \"acadlspasdoc\" 1)"))
                  {
                    sw1.Write("(setvar \"ACADLSPASDOC\" 1)");
                  }
                  sw1.WriteLine("(setq vvsstartuplisploaded 0)");
                  sw1.WriteLine("(if (findfile \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "_bcad.lsp\") (load \"" + strArray2[1].Replace(@"\", @"\\") + Vars.vvsfilename + "_bcad.lsp\"))");
                  sw1.WriteLine("(if (= vvsstartuplisploaded 1) (menucmd \"P1.8=\") (menucmd \"P1.8=~\"))");
                  sw1.Write(on_startscript);
                }
              }
            }
            else
            {
              // With the hook already present, only the ACADLSPASDOC placement is rewritten.
              using (FileStream fs = new FileStream(strArray2[1] + "\\" + filename, FileMode.Create))
              {
                using (StreamWriter sw1 = new StreamWriter(fs))
                {
                  if (!on_startscript.ToLower().Contains("(setvar \"acadlspasdoc\" 1)"))
                  {
                    sw1.Write("(setvar \"ACADLSPASDOC\" 1)");
                  }
                  sw1.Write(on_startscript);
                }
              }
            }

            // Both the _icad.mnu and the plain .mnu are removed, since this product loads the .cui
            // instead.
            FileInfo fileInfo1 = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "_icad.mnu");
            fileInfo1.Delete();
            fileInfo1 = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + ".mnu");
            fileInfo1.Delete();
            FileInfo fileInfo2 = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "_icon.mnu");
            if (fileInfo2.Exists)
              fileInfo2.Delete();

            LogBL.WriteLog(strArray2[1] + "\\" + text2 + " Updated");
          }
          #endregion

          #region "For Progecad install"
          else if (strArray2[2].ToLower().Contains("progecad"))
          {
            // The only branch that sets isProgeCAD to true; every other branch clears it.
            isProgeCAD = true;
            // Continues the progress count from where the main list ended instead of restarting at
            // 1.
            int num2 = Files.Length + 1;

            // Each symbol library is extracted to the install folder and then copied over any
            // existing file in the product folder. A failing copy ends the repair through the
            // outer catch.
            foreach (string str4 in strArray1)
            {
              string name = str4;
              readRes(str4, Vars.IxdeRopath.ToString(), executingAssembly);
              // Copied with overwrite, so re-running the repair refreshes the libraries.
              File.Copy(Vars.IxdeRopath.ToString() + "\\" + str4, strArray2[1] + "\\" + str4, true);
              LogBL.WriteLog("Copied " + Vars.IxdeRopath.ToString() + "\\" + name);

              var progressUpdateThread2 = new Thread(
                  () => { this.UpdateProgress(progresslbl, "Kopiera filer: " + name + "..."); });
              progressUpdateThread2.Start();

              LogBL.WriteLog("Kopiera filer: " + Vars.IxdeRopath.ToString() + "\\" + name + "...");

              int progressValue = num2;
              var progressUpdateThread3 = new Thread(
                () => { this.SetProgressBarValue(progressbar, progressValue * 100d / Files.Length); });

              progressUpdateThread3.Start();
              ++num2;
            }

            // Same trailing-backslash normalisation of the shared field as in the other branches.
            if (!Vars.IxdeRopath.ToString().EndsWith("\\"))
            {
              Vars.IxdeRopath += @"\";
            }

            string adaptedIxdeRopath = Vars.IxdeRopath.ToString().Replace(@"\", @"\\");
            string finalStr = string.Empty;

            string finalicadlsp = string.Empty;
            // The script name depends on the version: "r11" gets the _icad2011.lsp name and a
            // fixed 32-bit DLL. The listed "r13" to "r24" tags get _icad2013.lsp and the
            // version-specific modules below.
            if (strArray2[2].ToLower().Contains("r11"))  // Progecad 2011
            {
              finalicadlsp = Vars.vvsfilename + "_icad2011.lsp";
              readRes(Vars.vvsfilename + "32.dll", Vars.IxdeRopath.ToString(), executingAssembly);
              readRes("Interop.LanlaZa.dll", Vars.IxdeRopath.ToString(), executingAssembly);
            }

            else if (strArray2[2].ToLower().Contains("r13") || strArray2[2].ToLower().Contains("r14") || strArray2[2].ToLower().Contains("r15") || strArray2[2].ToLower().Contains("r16") || strArray2[2].ToLower().Contains("r17") || strArray2[2].ToLower().Contains("r18") || strArray2[2].ToLower().Contains("r19") || strArray2[2].ToLower().Contains("r20") || strArray2[2].ToLower().Contains("r21") || strArray2[2].ToLower().Contains("r22") || strArray2[2].ToLower().Contains("r24"))
            {
              // Inside the list, "r17" to "r22" and "r24" have their own module helpers. "r13" to
              // "r16" reach the final else, which uses readResDest with the 32-bit DLL.
              finalicadlsp = Vars.vvsfilename + "_icad2013.lsp";
              // On 64-bit hosts the x64 wrapper resource is saved under the common
              // VManagedWrapper.dll name. That is the name the shared copy step at the end of the
              // loop looks for.
              if (strArray2[2].ToLower().Contains("r17")) // Progecad 2017
              {
                if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                {
                  readResDesticad2017(Vars.vvsfilename + "64.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.dll", executingAssembly);
                  readResDesticad2017("VManagedWrapperx64.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", executingAssembly);
                }
                else
                {
                  readResDesticad2017(Vars.vvsfilename + "32.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.dll", executingAssembly);
                  readResDesticad2017("VManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", executingAssembly);
                }
                readResDesticad2017("Interop.LanlaZa.dll", Vars.IxdeRopath.ToString() + "\\Interop.LanlaZa.dll", executingAssembly);

              }
              else if (strArray2[2].ToLower().Contains("r18")) // Progecad 2018
              {
                if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                {
                  readResDesticad2018(Vars.vvsfilename + "64.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.dll", executingAssembly);
                  readResDesticad2018("VManagedWrapperx64.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", executingAssembly);
                }
                else
                {
                  readResDesticad2018(Vars.vvsfilename + "32.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.dll", executingAssembly);
                  readResDesticad2018("VManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", executingAssembly);
                }
                readResDesticad2018("Interop.LanlaZa.dll", Vars.IxdeRopath.ToString() + "\\Interop.LanlaZa.dll", executingAssembly);
                readResDesticad2018("WPFControlsVVS.dll", Vars.IxdeRopath.ToString() + "\\WPFControlsVVS.dll", executingAssembly);
                readResDesticad2018("IxdeRoVVSgetApplicationStatus.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", executingAssembly);
              }
              else if (strArray2[2].ToLower().Contains("r19")) // Progecad 2019
              {
                if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                {
                  readResDesticad2019(Vars.vvsfilename + "64.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.dll", executingAssembly);
                  // For "r19" and later, some files still come from earlier helpers. Example:
                  // "r19" takes the wrapper and interop through readResDesticad2018, and
                  // "r20"/"r21" take the interop the same way.
                  readResDesticad2018("VManagedWrapperx64.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", executingAssembly);
                }
                else
                {
                  readResDesticad2019(Vars.vvsfilename + "32.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.dll", executingAssembly);
                  readResDesticad2018("VManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", executingAssembly);
                }
                readResDesticad2018("Interop.LanlaZa.dll", Vars.IxdeRopath.ToString() + "\\Interop.LanlaZa.dll", executingAssembly);
                readResDesticad2019("WPFControlsVVS.dll", Vars.IxdeRopath.ToString() + "\\WPFControlsVVS.dll", executingAssembly);
                readResDesticad2019("IxdeRoVVSgetApplicationStatus.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", executingAssembly);
              }
              else if (strArray2[2].ToLower().Contains("r20")) // Progecad 2020
              {
                if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                {
                  readResDesticad2020(Vars.vvsfilename + "64.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.dll", executingAssembly);
                  readResDesticad2020("VManagedWrapperx64.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", executingAssembly);
                }
                else
                {
                  readResDesticad2020(Vars.vvsfilename + "32.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.dll", executingAssembly);
                  readResDesticad2020("VManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", executingAssembly);
                }
                readResDesticad2018("Interop.LanlaZa.dll", Vars.IxdeRopath.ToString() + "\\Interop.LanlaZa.dll", executingAssembly);
                readResDesticad2020("WPFControlsVVS.dll", Vars.IxdeRopath.ToString() + "\\WPFControlsVVS.dll", executingAssembly);
                readResDesticad2020("IxdeRoVVSgetApplicationStatus.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", executingAssembly);
              }
              else if (strArray2[2].ToLower().Contains("r21")) // Progecad 2021
              {
                if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                {
                  readResDesticad2021(Vars.vvsfilename + "64.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.dll", executingAssembly);
                  readResDesticad2021("VManagedWrapperx64.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", executingAssembly);
                }
                else
                {
                  readResDesticad2021(Vars.vvsfilename + "32.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.dll", executingAssembly);
                  readResDesticad2021("VManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", executingAssembly);
                }
                readResDesticad2018("Interop.LanlaZa.dll", Vars.IxdeRopath.ToString() + "\\Interop.LanlaZa.dll", executingAssembly);
                readResDesticad2020("WPFControlsVVS.dll", Vars.IxdeRopath.ToString() + "\\WPFControlsVVS.dll", executingAssembly);
                readResDesticad2020("IxdeRoVVSgetApplicationStatus.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", executingAssembly);
              }
              else if (strArray2[2].ToLower().Contains("r22")) // Progecad 2022
              {
                if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                {
                  readResDesticad2022(Vars.vvsfilename + "64.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.dll", executingAssembly);
                  readResDesticad2022("VManagedWrapperx64.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", executingAssembly);
                }
                else
                {
                  readResDesticad2022(Vars.vvsfilename + "32.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.dll", executingAssembly);
                  readResDesticad2022("VManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", executingAssembly);
                }
                readResDesticad2022("Interop.LanlaZa.dll", Vars.IxdeRopath.ToString() + "\\Interop.LanlaZa.dll", executingAssembly);
                readResDesticad2022("WPFControlsVVS.dll", Vars.IxdeRopath.ToString() + "\\WPFControlsVVS.dll", executingAssembly);
                readResDesticad2022("IxdeRoVVSgetApplicationStatus.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", executingAssembly);
              }

              else if (strArray2[2].ToLower().Contains("r24")) // Progecad 2024
              {
                if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                {
                  readResDesticad2024(Vars.vvsfilename + "64.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "64.dll", executingAssembly);
                  readResDesticad2024("VManagedWrapperx64.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", executingAssembly);
                }
                else
                {
                  readResDesticad2024(Vars.vvsfilename + "32.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.dll", executingAssembly);
                  readResDesticad2024("VManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", executingAssembly);
                }
                readResDesticad2024("Interop.LanlaZa.dll", Vars.IxdeRopath.ToString() + "\\Interop.LanlaZa.dll", executingAssembly);
                readResDesticad2024("WPFControlsVVS.dll", Vars.IxdeRopath.ToString() + "\\WPFControlsVVS.dll", executingAssembly);
                readResDesticad2024("IxdeRoVVSgetApplicationStatus.dll", Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", executingAssembly);
              }

              else
              {
                // Used for "r13" through "r16" keys. It always writes the 32-bit module, even on a
                // 64-bit system, while the generated script below may still name 64.dll.
                readResDest(Vars.vvsfilename + "32.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "32.dll", executingAssembly);
                readResDest("VManagedWrapper.dll", Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", executingAssembly);
                readResDest("Interop.LanlaZa.dll", Vars.IxdeRopath.ToString() + "\\Interop.LanlaZa.dll", executingAssembly);
              }
              // The utility DLL helper is picked separately: "r22" and "r24" have their own
              // helpers, and every other listed version uses readResDest.
              if (strArray2[2].ToLower().Contains("r22")) // Progecad 2022
              {
                readResDesticad2022("vquavito.dll", Vars.IxdeRopath.ToString() + "\\vquavito.dll", executingAssembly);
              }
              else if (strArray2[2].ToLower().Contains("r24")) // Progecad 2024
              {
                readResDesticad2024("vquavito.dll", Vars.IxdeRopath.ToString() + "\\vquavito.dll", executingAssembly);
              }
              else
              {
                readResDest("vquavito.dll", Vars.IxdeRopath.ToString() + "\\vquavito.dll", executingAssembly);
              }

              // The _icad.mnu extracted earlier replaces any .mnu. The existing .mnu is deleted
              // first because FileInfo.MoveTo does not overwrite an existing target.
              FileInfo fileInfo1 = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "_icad.mnu");
              FileInfo fileInfo2 = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + ".mnu");
              if (fileInfo2.Exists)
                fileInfo2.Delete();
              if (fileInfo1.Exists)
                fileInfo1.MoveTo(fileInfo2.FullName);

              // For "r17" the menu just moved into place is deleted and replaced by the
              // _icad_2017.mnu resource, renamed to .mnu. The _icad.cui file is removed in that
              // case as well.
              if (strArray2[2].ToLower().Contains("r17"))
              {
                fileInfo2.Delete();
                // readRes writes into the folder under the resource name, so the renaming is done
                // afterwards through the delete-then-move pair.
                readRes(Vars.vvsfilename + "_icad_2017.mnu", Vars.IxdeRopath.ToString(), executingAssembly);
                FileInfo fileInfo11 = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "_icad_2017.mnu");
                FileInfo fileInfo21 = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + ".mnu");
                if (fileInfo21.Exists)
                  fileInfo21.Delete();
                if (fileInfo11.Exists)
                  fileInfo11.MoveTo(fileInfo21.FullName);
                FileInfo fileInfoicadmnu = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "_icad.cui");
                if (fileInfoicadmnu.Exists)
                  fileInfoicadmnu.Delete();
              }
              else if (strArray2[2].ToLower().Contains("r18"))
              {
                // For "r18", _icad.mnu is extracted again after the delete, then renamed to .mnu
                // in the same way.
                fileInfo2.Delete();
                readRes(Vars.vvsfilename + "_icad.mnu", Vars.IxdeRopath.ToString(), executingAssembly);
                FileInfo fileInfo11 = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "_icad.mnu");
                FileInfo fileInfo21 = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + ".mnu");
                if (fileInfo21.Exists)
                  fileInfo21.Delete();
                if (fileInfo11.Exists)
                  fileInfo11.MoveTo(fileInfo21.FullName);
                FileInfo fileInfoicadmnu = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "_icad.cui");
                if (fileInfoicadmnu.Exists)
                  fileInfoicadmnu.Delete();
              }
              else
              {
                // Other versions keep the .mnu produced above and only clear the 2017 menu and the
                // _icad.cui.
                FileInfo fileInfoicadmnu1 = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "_icad_2017.mnu");
                if (fileInfoicadmnu1.Exists)
                  fileInfoicadmnu1.Delete();
                FileInfo fileInfoicadmnu = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "_icad.cui");
                if (fileInfoicadmnu.Exists)
                  fileInfoicadmnu.Delete();
              }
              // The icon menu is extracted fresh and copied into the product folder, overwriting
              // any older copy.
              readRes(Vars.vvsfilename + "_icon.mnu", Vars.IxdeRopath.ToString(), executingAssembly);
              FileInfo filemnu = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "_icon.mnu");
              FileInfo filemnu2 = new FileInfo(strArray2[1] + "\\" + Vars.vvsfilename + "_icon.mnu");
              filemnu.CopyTo(filemnu2.FullName, true);
            }

            // The script is written to the install folder under the name chosen above, then copied
            // into the product folder.
            FileInfo fileiicadlsp = new FileInfo(adaptedIxdeRopath + "\\" + finalicadlsp);
            using (FileStream fs = new FileStream(fileiicadlsp.FullName, FileMode.Create))
            {
              using (StreamWriter sw = new StreamWriter(fs, Encoding.Default))
              {
                // A separator "\\" is inserted between element 1's folder and the UI DLL name in
                // this script, unlike the other branches. The same marker and missing-file alerts
                // as the first branch follow, with a DLL in place of the arx module.
                sw.WriteLine("(if (and (findfile \"IxdeRoVVS.install\") (not (findfile \"" + strArray2[1].Replace(@"\", @"\\") + "\\\\" + Vars.vvsfilename + "UI.dll\")))");
                sw.WriteLine("(progn");
                sw.WriteLine("(setenv \"vvs_ui_loaded\" \"0\")");
                sw.WriteLine("(setenv \"vvs_validation_loaded\" \"0\")");
                sw.WriteLine("(setenv \"vvs_validation_failed_reason\" \"telmelin.dll missing\")");
                sw.WriteLine("(setenv \"vvs_searchpath_loaded\" \"0\")");
                sw.WriteLine("(alert (strcat \"IxdeRo VVS har sluta fungera korrekt\" \"\n\n" + strArray2[1].Replace(@"\", @"\\") + "\\\\" + Vars.vvsfilename + "UI.dll fil är raderad.\" \"\n\nInstrukuktion för att reparera IxdeRo VVS installationen.\" \"\n\nSäng IxdeRo VVS och CAD program.\" \"\nStarta IxdeRo VVS Verktyg.\" \"\nReparationsprocessen kommer att startas automatiskt.\")))");
                if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                  sw.WriteLine("(if (and (findfile \"IxdeRoVVS.install\") (not (findfile \"" + Vars.IxdeRopath.Replace(@"\", @"\\") + Vars.vvsfilename + "64.dll\")))");
                else
                  sw.WriteLine("(if (and (findfile \"IxdeRoVVS.install\") (not (findfile \"" + Vars.IxdeRopath.Replace(@"\", @"\\") + Vars.vvsfilename + "32.dll\")))");
                sw.WriteLine("(progn");
                sw.WriteLine("(setenv \"vvs_arx_loaded\" \"0\")");
                sw.WriteLine("(setenv \"vvs_ui_loaded\" \"0\")");
                sw.WriteLine("(setenv \"vvs_validation_loaded\" \"0\")");
                sw.WriteLine("(setenv \"vvs_validation_failed_reason\" \"ixderovvs.dll missing\")");
                sw.WriteLine("(setenv \"vvs_searchpath_loaded\" \"0\")");
                if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                  sw.WriteLine("(alert (strcat \"IxdeRo VVS har sluta fungera korrekt\" \"\n\n" + Vars.IxdeRopath.Replace(@"\", @"\\") + Vars.vvsfilename + "64.dll fil är raderad.\" \"\n\nInstrukuktion för att reparera IxdeRo VVS installationen.\" \"\n\nSäng IxdeRo VVS och CAD program.\" \"\nStarta IxdeRo VVS Verktyg.\" \"\nReparationsprocessen kommer att startas automatiskt.\")))");
                else
                  sw.WriteLine("(alert (strcat \"IxdeRo VVS har sluta fungera korrekt\" \"\n\n" + Vars.IxdeRopath.Replace(@"\", @"\\") + Vars.vvsfilename + "32.dll fil är raderad.\" \"\n\nInstrukuktion för att reparera IxdeRo VVS installationen.\" \"\n\nSäng IxdeRo VVS och CAD program.\" \"\nStarta IxdeRo VVS Verktyg.\" \"\nReparationsprocessen kommer att startas automatiskt.\")))");
                sw.WriteLine("(progn");
                sw.WriteLine(" (if (and (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + "_menuunload.lsp\") (not (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + "_menuunload.done\")))");
                sw.WriteLine("   (progn");
                sw.WriteLine("        (if (menugroup \"VVSD2\") (command \"_menuunload\" \"vvsd2\"))");
                sw.WriteLine("        (setq unloadfile (open \"" + adaptedIxdeRopath + Vars.vvsfilename + "_menuunload.done\" \"w\"))");
                sw.WriteLine("        (write-line \"(princ)\" unloadfile)");
                sw.WriteLine("        (close unloadfile)");
                sw.WriteLine("    )");
                sw.WriteLine("  )");
                sw.WriteLine("(setq loaded (menugroup \"vvsd2\"))");

                // lspicad records whether the UI DLL exists. The menu is loaded from .mnu only
                // when lspicad is t and the VVSD2 group is not yet loaded, and loaded is set to
                // match the outcome.
                sw.WriteLine("(if (= (findfile \"" + strArray2[1].Replace(@"\", @"\\") + "\\\\" + Vars.vvsfilename + "UI.dll\") nil) (setq lspicad nil) (setq lspicad t))");

                sw.WriteLine("(if (and (= lspicad t) (= loaded nil))");

                sw.WriteLine("(if (and (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + ".mnu\") (findfile \"" + strArray2[1].Replace(@"\", @"\\") + "\\\\" + Vars.vvsfilename + "UI.dll\")) (progn (setq loaded t) (command \"_menuload\" \"" + adaptedIxdeRopath + Vars.vvsfilename + ".mnu\")) (progn (setq loaded nil) (if (menugroup \"VVSD2\") (command \"_menuunload\" \"vvsd2\"))))");
                sw.WriteLine("(if (= (findfile \"" + strArray2[1].Replace(@"\", @"\\") + "\\\\" + Vars.vvsfilename + "UI.dll\") nil) (progn (setq loaded nil) (if (menugroup \"VVSD2\") (command \"_menuunload\" \"vvsd2\")))))");
                // Keeps the current SDI value in csdi before SDI is set to 0 further down.
                sw.WriteLine("(setq csdi(getvar \"SDI\"))");
                // For the listed versions the (ads) list is checked against the lowercased full
                // path built with strcase t. Older keys compare the path unchanged, so the case of
                // the install folder path matters there.
                if (strArray2[2].ToLower().Contains("r13") || strArray2[2].ToLower().Contains("r14") || strArray2[2].ToLower().Contains("r15") || strArray2[2].ToLower().Contains("r16") || strArray2[2].ToLower().Contains("r17") || strArray2[2].ToLower().Contains("r18") || strArray2[2].ToLower().Contains("r19") || strArray2[2].ToLower().Contains("r20") || strArray2[2].ToLower().Contains("r21") || strArray2[2].ToLower().Contains("r22") || strArray2[2].ToLower().Contains("r24"))
                {
                  if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                  {
                    // The generated test opens an if that the xload line below completes: when the
                    // menu is loaded and the DLL is not yet in (ads), it sets vvsd_dll_loaded and
                    // xloads the DLL.
                    sw.WriteLine("(if (/= loaded nil) (if (= (member (strcase \"" + adaptedIxdeRopath + Vars.vvsfilename + "64.dll\" t) (ads)) nil)");
                  }
                  else
                  {
                    sw.WriteLine("(if (/= loaded nil) (if (= (member (strcase \"" + adaptedIxdeRopath + Vars.vvsfilename + "32.dll\" t) (ads)) nil)");
                  }
                }
                else
                {
                  sw.WriteLine("(if (/= loaded nil) (if (= (member \"" + adaptedIxdeRopath + Vars.vvsfilename + "32.dll\" (ads)) nil)");
                }
                if (Vars.Is64BitOperatingSystem && !strArray2[2].ToLower().Contains("wow6432node"))
                {
                  // xload runs only when both the DLL and the UI DLL exist, and uses the same
                  // bitness rule as the extraction above.
                  sw.WriteLine("(progn (setq vvsd_dll_loaded t) (if (and (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + "64.dll\") (findfile \"" + strArray2[1].Replace(@"\", @"\\") + "\\\\" + Vars.vvsfilename + "UI.dll\")) (xload \"" + adaptedIxdeRopath + Vars.vvsfilename + "64.dll\"))");
                }
                else
                {
                  sw.WriteLine("(progn (setq vvsd_dll_loaded t) (if (and (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + "32.dll\") (findfile \"" + strArray2[1].Replace(@"\", @"\\") + "\\\\" + Vars.vvsfilename + "UI.dll\")) (xload \"" + adaptedIxdeRopath + Vars.vvsfilename + "32.dll\"))");
                }
                sw.WriteLine(")))");
                // The program is loaded as .lsp under the same vvsdLispLoaded and vvalidlicense
                // gate as the other scripts.
                sw.WriteLine("(if (and (= vvsdLispLoaded nil) (= (getenv \"vvalidlicense\") \"TRUE\"))");
                sw.WriteLine("(if (and (findfile \"" + adaptedIxdeRopath + Vars.vvsfilename + ".lsp\") (findfile \"" + strArray2[1].Replace(@"\", @"\\") + "\\\\" + Vars.vvsfilename + "UI.dll\")) (load \"" + adaptedIxdeRopath + Vars.vvsfilename + ".lsp\"))");
                sw.WriteLine(")");
                // SDI is forced to 0 and MENUBAR to 1 along with INSUNITS 4 whenever the loading
                // block runs.
                sw.WriteLine("(setvar \"SDI\" 0)");
                sw.WriteLine("(setvar \"insunits\" 4)");
                sw.WriteLine("(setvar \"MENUBAR\" 1)");
                sw.WriteLine(")");
                sw.WriteLine(")");
                sw.WriteLine(")");
                // Defines vcopycproperties, which copies cproperties.config line by line into
                // tempcproperties.config in the install folder until read-line returns nil.
                sw.WriteLine("(defun vcopycproperties(/ line filed)");
                sw.WriteLine("(setq filed (open \"" + adaptedIxdeRopath + "cproperties.config\" \"r\")");
                sw.WriteLine("filedw(open \"" + adaptedIxdeRopath + "tempcproperties.config\" \"w\") xmlstring nil)");
                sw.WriteLine("(while");
                sw.WriteLine("(setq line (read-line filed))");
                sw.WriteLine("(write-line line filedw)");
                sw.WriteLine(")");
                sw.WriteLine("(close filedw)");
                sw.WriteLine("(close filed)");
                sw.WriteLine(")");
                // Defines vtextreadwrite, the reverse copy from the temp file back to
                // cproperties.config. On the way it replaces one line with the current
                // EL_LADDER_SCALE environment value.
                sw.WriteLine("(defun vtextreadwrite (/ line filed)");
                sw.WriteLine("(setq filed (open \"" + adaptedIxdeRopath + "tempcproperties.config\" \"r\")");
                sw.WriteLine("filedw(open \"" + adaptedIxdeRopath + "cproperties.config\" \"w\"))");
                sw.WriteLine("(while");
                sw.WriteLine("(setq line (read-line filed))");
                // The 38 is the exact length of the prefix: two spaces, "<SETENV", a space,
                // ENV="EL_LADDER_SCALE", a space and VALUE= come to 2+7+1+21+1+6. A matching line
                // is rewritten with (getenv "EL_LADDER_SCALE"), and every other line is copied
                // unchanged.
                sw.WriteLine("(if (= (substr line 1 38) \"  <SETENV ENV=\\\"EL_LADDER_SCALE\\\" VALUE=\")");
                sw.WriteLine("(write-line (strcat \"  <SETENV ENV=\\\"EL_LADDER_SCALE\\\" VALUE=\\\"\" (getenv \"EL_LADDER_SCALE\") \"\\\" />\") filedw)");
                sw.WriteLine("(write-line line filedw)");
                sw.WriteLine(")");
                sw.WriteLine(")");
                sw.WriteLine("(close filedw)");
                sw.WriteLine("(close filed)");
                sw.WriteLine(")");
                // Calls vvs_irxmgd_loadc after loading the CBATTE file, where the other scripts
                // call vvs_brxmgd_loadc.
                sw.WriteLine("(if (findfile \"IxdeRoVVS_getApplicationStatus.lsp\") (load \"IxdeRoVVS_getApplicationStatus.lsp\"))");
                sw.WriteLine("(if (findfile \"IxdeRoVVS_CBATTE.lsp\") (progn (load \"IxdeRoVVS_CBATTE.lsp\") (vvs_irxmgd_loadc)))");
              }
            }
            // Overwrites the product folder's copy with the freshly generated script.
            fileiicadlsp.CopyTo(strArray2[1] + "\\" + finalicadlsp, true);

            // The hook goes into icaddoc.lsp, or into pcaddoc.lsp for "r17" keys, in the product
            // folder root.
            string file = "icaddoc.lsp";
            if (strArray2[2].ToLower().Contains("r17")) // Progecad 2017
            {
              file = "pcaddoc.lsp";
            }
            // An existing hook file keeps its content and gets the three hook lines appended at
            // the end, unlike the prepend used by the other branches.
            if (File.Exists(strArray2[1] + "\\" + file))
            {
              using (FileStream fs = new FileStream(strArray2[1] + "\\" + file, FileMode.Open))
              {
                using (StreamReader sr = new StreamReader(fs))
                {
                  finalStr = sr.ReadToEnd();
                }
              }
              // The presence test is a case-sensitive search for the script file name alone. Any
              // mention of that name counts as hooked, and nothing is appended.
              if (!finalStr.Contains(finalicadlsp))
              {
                using (FileStream fs = new FileStream(strArray2[1] + "\\" + file, FileMode.Append))
                {
                  using (StreamWriter sw = new StreamWriter(fs))
                  {
                    sw.WriteLine("(setq vvsstartuplisploaded 0)");
                    sw.WriteLine("(if (findfile \"" + strArray2[1].Replace(@"\", @"\\") + "\\\\" + finalicadlsp + "\") (load \"" + strArray2[1].Replace(@"\", @"\\") + "\\\\" + finalicadlsp + "\"))");
                    sw.WriteLine("(if vvsstartuplisploaded (menucmd \"P1.8=\") (menucmd \"P1.8=~\"))");
                  }
                }
              }
            }
            else
            {
              // A missing hook file is created containing only the three hook lines.
              using (FileStream fs = new FileStream(strArray2[1] + "\\" + file, FileMode.Create))
              {
                using (StreamWriter sw = new StreamWriter(fs))
                {
                  sw.WriteLine("(setq vvsstartuplisploaded 0)");
                  sw.WriteLine("(if (findfile \"" + strArray2[1].Replace(@"\", @"\\") + "\\\\" + finalicadlsp + "\") (load \"" + strArray2[1].Replace(@"\", @"\\") + "\\\\" + finalicadlsp + "\"))");
                  sw.WriteLine("(if vvsstartuplisploaded (menucmd \"P1.8=\") (menucmd \"P1.8=~\"))");
                }
              }
            }
            LogBL.WriteLog("icad.lsp generated");
            LogBL.WriteLog(strArray2[1] + "\\" + finalicadlsp + " copied");



            // The .cui extracted in the main list is removed from the install folder for this
            // product.
            FileInfo fileInfo10 = new FileInfo(Vars.IxdeRopath.ToString() + "\\IxdeRoVVS.cui");
            if (fileInfo10.Exists)
              fileInfo10.Delete();
          }
          #endregion
          // Every selected entry rewrites the same UI.dll.config in the install folder, then
          // copies it into its own folder. Each product folder therefore gets a copy that reflects
          // its own entry.
          XmlDocument xmlDocument = new XmlDocument();
          xmlDocument.Load(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "UI.dll.config");
          // The platform token in the first add element is chosen from element 1's folder path:
          // "zwcad", then "seltevel", then "progecad" (written as "icad"), and anything else
          // becomes "acad".
          if (strArray2[1].ToLower().Contains("zwcad"))
          {
            xmlDocument.GetElementsByTagName("add")[0].Attributes["value"].Value = "zwcad";
          }
          else if (strArray2[1].ToLower().Contains("seltevel"))
          {
            xmlDocument.GetElementsByTagName("add")[0].Attributes["value"].Value = "bcad";
          }
          else
            xmlDocument.GetElementsByTagName("add")[0].Attributes["value"].Value = strArray2[1].ToLower().Contains("progecad") ? "icad" : "acad";

          // The second add element takes the install folder path with its trailing backslash,
          // since the field was normalised earlier in this iteration.
          xmlDocument.GetElementsByTagName("add")[1].Attributes["value"].Value = Vars.IxdeRopath.ToString();
          // "r18.2" and "r11" are tested first and give "2012". Any key with one of the listed
          // tags then gives "2013", for example "r18" without ".2", "r23.1" or "r24.3". Other keys
          // leave the third value unchanged.
          if (strArray2[2].ToLower().Contains("r18.2") || strArray2[2].ToLower().Contains("r11"))
            xmlDocument.GetElementsByTagName("add")[2].Attributes["value"].Value = "2012";
          else if (strArray2[2].ToLower().Contains("r19.0") || strArray2[2].ToLower().Contains("r19.1") || strArray2[2].ToLower().Contains("r20") || strArray2[2].ToLower().Contains("r21") || strArray2[2].ToLower().Contains("r13") || strArray2[2].ToLower().Contains("r22") ||  strArray2[2].ToLower().Contains("r14")  || strArray2[2].ToLower().Contains("r23") || strArray2[2].ToLower().Contains("r24") || strArray2[2].ToLower().Contains("r15") || strArray2[2].ToLower().Contains("r16") || strArray2[2].ToLower().Contains("r17") || strArray2[2].ToLower().Contains("r18") || strArray2[2].ToLower().Contains("r19") || strArray2[2].ToLower().Contains("r20"))
          {
            xmlDocument.GetElementsByTagName("add")[2].Attributes["value"].Value = "2013";
            // For "autocad" keys in the "2013" group, the generic vquavito.dll is overwritten by
            // the vquavitoacad2013.dll resource before it is copied into the product folder
            // below.
            if (strArray2[2].ToLower().Contains("autocad"))
            {
              readResDest("vquavitoacad2013.dll", Vars.IxdeRopath.ToString() + "\\vquavito.dll", executingAssembly);
            }
          }
          // The config must contain at least three add elements. Otherwise a missing index gives
          // null here and the resulting NullReferenceException ends the repair through the outer
          // catch.
          xmlDocument.Save(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "UI.dll.config");
          LogBL.WriteLog("Updated " + Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "UI.dll.config");
          // These copies always run and overwrite. Each source must already be in the install
          // folder from the main extraction, or File.Copy throws and the repair stops.
          File.Copy(Vars.IxdeRopath.ToString() + "\\vquavito.dll", strArray2[1] + "\\vquavito.dll", true);
          LogBL.WriteLog("Copied " + strArray2[1] + "\\vquavito.dll");
          File.Copy(Vars.IxdeRopath.ToString() + "\\AxInterop.Slide.dll", strArray2[1] + "\\AxInterop.Slide.dll", true);
          LogBL.WriteLog("Copied " + strArray2[1] + "\\AxInterop.Slide.dll");
          File.Copy(Vars.IxdeRopath.ToString() + "\\Interop.Slide.dll", strArray2[1] + "\\Interop.Slide.dll", true);
          LogBL.WriteLog("Copied " + strArray2[1] + "\\Interop.Slide.dll");
          File.Copy(Vars.IxdeRopath.ToString() + "\\icondlg.dll", strArray2[1] + "\\icondlg.dll", true);
          LogBL.WriteLog("Copied " + strArray2[1] + "\\icondlg.dll");
          // The optional DLLs are copied only when present. Which of them exist depends on the
          // branches run so far in this repair, so files left by an earlier entry are copied for
          // later entries too.
          if (File.Exists(Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll"))
          {
            File.Copy(Vars.IxdeRopath.ToString() + "\\VManagedWrapper.dll", strArray2[1] + "\\VManagedWrapper.dll", true);
            LogBL.WriteLog("Copied " + strArray2[1] + "\\icondlg.dll");
          }
          if (File.Exists(Vars.IxdeRopath.ToString() + "\\Interop.LanlaZa.dll"))
          {
            File.Copy(Vars.IxdeRopath.ToString() + "\\Interop.LanlaZa.dll", strArray2[1] + "\\Interop.LanlaZa.dll", true);
            LogBL.WriteLog("Copied " + strArray2[1] + "\\Interop.LanlaZa.dll");
          }
          if (File.Exists(Vars.IxdeRopath.ToString() + "\\Interop.ZWCAD.dll"))
          {
            File.Copy(Vars.IxdeRopath.ToString() + "\\Interop.ZWCAD.dll", strArray2[1] + "\\Interop.ZWCAD.dll", true);
            LogBL.WriteLog("Copied " + strArray2[1] + "\\Interop.ZWCAD.dll");
          }
          if (File.Exists(Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll"))
          {
            File.Copy(Vars.IxdeRopath.ToString() + "\\BVManagedWrapper.dll", strArray2[1] + "\\BVManagedWrapper.dll", true);
            LogBL.WriteLog("Copied " + strArray2[1] + "\\BVManagedWrapper.dll");
          }
          if (File.Exists(Vars.IxdeRopath.ToString() + "\\IxdeRoVVSCsBrxMgd.dll"))
          {
            File.Copy(Vars.IxdeRopath.ToString() + "\\IxdeRoVVSCsBrxMgd.dll", strArray2[1] + "\\IxdeRoVVSCsBrxMgd.dll", true);
            LogBL.WriteLog("Copied " + strArray2[1] + "\\IxdeRoVVSCsBrxMgd.dll");
          }
          if (File.Exists(Vars.IxdeRopath.ToString() + "\\DotRas.dll"))
          {
            File.Copy(Vars.IxdeRopath.ToString() + "\\DotRas.dll", strArray2[1] + "\\DotRas.dll", true);
          }
          // The font, the config just saved, the tab control and the register tool are copied with
          // overwrite into every selected product folder.
          File.Copy(Vars.IxdeRopath.ToString() + "\\isocp2.shx", strArray2[1] + "\\Fonts\\isocp2.shx", true);
          File.Copy(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "UI.dll.config", strArray2[1] + "\\" + Vars.vvsfilename + "UI.dll.config", true);
          LogBL.WriteLog("Copied " + strArray2[1] + "\\" + Vars.vvsfilename + "UI.dll.config");
          File.Copy(Vars.IxdeRopath.ToString() + "\\TabControlEX.dll", strArray2[1] + "\\TabControlEX.dll", true);
          File.Copy(Vars.IxdeRopath.ToString() + "\\IxdeRoRegister.exe", strArray2[1] + "\\IxdeRoRegister.exe", true);
          // Any failure while copying the running setup executable is swallowed, so a locked
          // target does not stop the repair.
          try
          {
            FileInfo fsSetup = new FileInfo(Vars.IxdeRopath.ToString() + "\\ObreRo.exe");

            // Copies the running executable into the install folder as ObreRo.exe, unless it is
            // already running from that exact path; the comparison ignores case.
            if (System.Windows.Forms.Application.ExecutablePath.ToLower() != fsSetup.FullName.ToLower())
            {
              File.Copy(System.Windows.Forms.Application.ExecutablePath, fsSetup.FullName, true);
              // The install folder's UI DLL is refreshed only when the executable was copied
              // above, that is, when the setup is not running from the install folder.
              readResDest(Vars.vvsfilename + "UI.dll", Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + "UI.dll", executingAssembly);
            }
          }
          catch (Exception) { }
          // The UI DLL is extracted straight into the product folder for every entry. The
          // generated startup scripts test for that file before they load anything.
          readRes(Vars.vvsfilename + "UI.dll", strArray2[1], executingAssembly);
          File.Copy(Vars.IxdeRopath.ToString() + "\\WPFControlsVVS.dll", strArray2[1] + "\\WPFControlsVVS.dll", true);

          // The target's old marker is deleted first. The marker is copied, so it stays in the
          // install folder for later entries.
          if (File.Exists(strArray2[1] + "\\IxdeRoVVS.install"))
            File.Delete(strArray2[1] + "\\IxdeRoVVS.install");
          File.Copy(Vars.IxdeRopath.ToString() + "\\IxdeRoVVS.install", strArray2[1] + "\\IxdeRoVVS.install", true);

          // Old copies of the status DLL and LISP file are deleted in the product folder before
          // the moves, for the same no-overwrite reason.
          if (File.Exists(strArray2[1] + "\\IxdeRoVVSgetApplicationStatus.dll"))
            File.Delete(strArray2[1] + "\\IxdeRoVVSgetApplicationStatus.dll");
          if (File.Exists(strArray2[1] + "\\IxdeRoVVS_getApplicationStatus.lsp"))
            File.Delete(strArray2[1] + "\\IxdeRoVVS_getApplicationStatus.lsp");
          // The LISP file is copied; the DLL, when this entry's branch extracted it, is moved, so
          // after this step the install folder no longer holds the DLL.
          File.Copy(Vars.IxdeRopath.ToString() + "\\IxdeRoVVS_getApplicationStatus.lsp", strArray2[1] + "\\IxdeRoVVS_getApplicationStatus.lsp", true);
          if (File.Exists(Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll"))
            File.Move(Vars.IxdeRopath.ToString() + "\\IxdeRoVVSgetApplicationStatus.dll", strArray2[1] + "\\IxdeRoVVSgetApplicationStatus.dll");
          LogBL.WriteLog("Copied " + strArray2[1] + "\\" + Vars.vvsfilename + "UI.dll");
          // Print configuration files are refreshed only for "autocad" and "seltevel" entries.
          // Errors are logged and do not stop the rest of the repair.
          if (strArray2[2].ToLower().Contains("autocad") || (strArray2[2].ToLower().Contains("seltevel")))
          {
            #region "For ACAD and  BCAD"
            LogBL.WriteLog("before Copied print config acad and bcad");
            try
            {

              // Each path in Vars.PrintConfigFiles is a destination. The source is the file with
              // the same name in the install folder, and names missing there are skipped.
              foreach (string pf in Vars.PrintConfigFiles)
              {
                FileInfo pcfp = new FileInfo(pf);
                FileInfo pfs = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + pcfp.Name);
                if (pfs.Exists)
                {
                  // Copies every matching file except a .pmp file for a "seltevel" entry. Example:
                  // "X.pmp" is copied for an "autocad" entry but skipped for a "seltevel" one,
                  // while "X.pc3" is copied for both.
                  if (!pcfp.Name.EndsWith(".pmp") || !strArray2[2].ToLower().Contains("seltevel"))
                  {
                    File.Copy(pfs.FullName, pcfp.FullName, true);
                  }
                }
              }
              LogBL.WriteLog("after Copied print config acad and bcad");

            }
            catch (Exception ex)
            {

              LogBL.WriteLog("error in copy print config : Ln 3623" + ex.Message + " " + ex.StackTrace);
            }
            #endregion
          }
        }
        // The .in file is written once, after all entries, from the lines gathered before the
        // per-product pass.
        var progressUpdateThread5 = new Thread(
              () => { this.UpdateProgress(progresslbl, "Copying File: " + Vars.vvsfilename + ".in..."); });
        progressUpdateThread5.Start();
        // With nothing selected, no .in file is created, and any existing one is left as it was.
        if (arrayList.Count > 0)
        {
          FileInfo fi = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + ".in");
          // CreateText truncates an existing .in file, so it always lists exactly the entries of
          // this run, one "folder$id$key" line each.
          StreamWriter sw = fi.CreateText();
          foreach (var item in arrayList)
          {
            sw.WriteLine(item);
          }
          sw.Close();
        }

        LogBL.WriteLog("Generated " + Vars.vvsfilename + ".in");

        var progressUpdateThread6 = new Thread(
           () => { this.UpdateProgress(progresslbl, "Writing Registry info...."); });
        progressUpdateThread6.Start();
        // Registration runs last, after every product folder and the .in file are in place.
        doRegister();
        // True only when every step above completed without throwing.
        return true;
      }
      catch (Exception ex)
      {
        // The message and stack trace go to the log only. The caller just receives false, with no
        // hint about which entry failed.
        LogBL.WriteLog("Error during Repair " + ex.Message + " " + ex.StackTrace);
        return false;
      }
    }


  }
}
