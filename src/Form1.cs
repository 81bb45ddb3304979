using System;
using System.IO;
using System.Net;
using System.ComponentModel;
using System.Windows.Forms;
using WindowsGenuine_ISOVerifier.Properties;
using System.Media;
using System.Runtime.CompilerServices;



namespace Md5Creator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Loads LogSys.txt from the executable's folder into FileTextBox, refreshes the size
        /// labels, then marks the file Hidden and System again. Nothing happens if the file is
        /// absent.
        /// </summary>
        private void Upis()
        {
            
           

            // The empty catch means a locked file, a read error or a failure in the size helpers
            // ends the method with no message, and FileTextBox may already hold the new text.
            try {



          // Windows accepts the forward slash as a separator, so the path is the executable's
          // folder plus LogSys.txt.
          string MyFile = Path.GetDirectoryName(Application.ExecutablePath) + "/LogSys.txt";
          if (File.Exists(MyFile))
            {
                // Resetting to Normal first gives the attribute steps below a known start. After
                // them the file has exactly Hidden and System, and any earlier ReadOnly or Archive
                // flag is gone.
                File.SetAttributes(MyFile, FileAttributes.Normal);
                 
             
                   FileTextBox.Text = File.ReadAllText(MyFile);
                   // The size labels, which the report and the speed are taken from, are filled
                   // as Browse fills them.
                   FileSize1();
                   GetFileSize();
                   
                   
                    // Focus plus Select(0,0) puts the caret at the start, so the box shows the top
                    // of the text instead of being scrolled to the end.
                    this.FileTextBox.Focus();
		            this.FileTextBox.Select(0,0);

                    //sakrije txt
                    File.SetAttributes(MyFile, File.GetAttributes(MyFile) | FileAttributes.Hidden);
                    // GetAttributes is read again here so the Hidden flag set on the line above is
                    // kept when System is added.
                    File.SetAttributes(MyFile, File.GetAttributes(MyFile) | FileAttributes.System);
              
        
            }

            }
            catch {
                }
        }


        /// <summary>
        /// Same sequence as Upis, but for LogSys1.txt into textBox4, and it does not refresh the
        /// size labels.
        /// </summary>
        private void Upis1()
        {
            
           

            try {



          string MyFile = Path.GetDirectoryName(Application.ExecutablePath) + "/LogSys1.txt";
          if (File.Exists(MyFile))
            {
                // As in Upis, this clears every flag so the file ends up with exactly Hidden and
                // System.
                File.SetAttributes(MyFile, FileAttributes.Normal);
                 
             
                   textBox4.Text = File.ReadAllText(MyFile);
                   
                   
                    this.textBox4.Focus();
		            this.textBox4.Select(0,0);

                    //sakrije txt
                    File.SetAttributes(MyFile, File.GetAttributes(MyFile) | FileAttributes.Hidden);
                    File.SetAttributes(MyFile, File.GetAttributes(MyFile) | FileAttributes.System);
              
        
            }

            }
            catch {
                }
        }
     


        /// <summary>
        /// Deletes both log files if they exist. They share one try, so an exception on the first
        /// delete skips the second, and that file stays on disk.
        /// </summary>
        private void izadji()
        {
                try {
                      

                        
                    string MyFile = Path.GetDirectoryName(Application.ExecutablePath) + "/LogSys.txt";

if (File.Exists(MyFile))
{
File.Delete(MyFile);
}

                        
                     
                string MyFile1 = Path.GetDirectoryName(Application.ExecutablePath) + "/LogSys1.txt";

if (File.Exists(MyFile1))
{
File.Delete(MyFile1);
}

  
  }
  catch { }
  
        }

        void provjeraA()
        {
        try {

        // If textBox23 has fewer than 13 lines, this index throws, the catch ends the method and
        // textBox5 keeps the empty text provjeraall gave it.
        string MyUrl = textBox23.Lines[12];
        using (WebClient client = new WebClient())
        using (Stream stream = client.OpenRead(MyUrl))
        using (StreamReader reader = new StreamReader(stream))
            textBox5.Text = reader.ReadToEnd();

        } catch {}
        }

    
        void provjeraB()
        {
        try {

        string MyUrl = textBox23.Lines[13];
        using (WebClient client = new WebClient())
        using (Stream stream = client.OpenRead(MyUrl))
        using (StreamReader reader = new StreamReader(stream))
            textBox14.Text = reader.ReadToEnd();

        } catch {}
        }




        /// <summary>
        /// PROVJERA ONLINE
        /// </summary>
        void provjeraall()
        {
        try {
        
        

        // Clearing both boxes first means an empty textBox5 below stands for "this attempt
        // returned nothing", not text left over from an earlier check.
        textBox5.Text = ""; textBox14.Text = "";


        provjeraA();
       

             
             // The bar is set to fixed values here (95, then 96 after the second URL), not to a
             // measured progress.
             progressBar1.Value = 95;



        if (textBox5.Text == "")
        {
        provjeraB();


        // textBox5 takes textBox14 even when it is empty. The check below then falls through to
        // the resource text.
        progressBar1.Value = 96; textBox5.Text = textBox14.Text;

        }

        //ako nezna pokusati procitati prebacene txt
        if (textBox5.Text == "")
          {
        // sveostalo loads the resource into textBox21 and strips blank lines, so Lines[0] is the
        // first non-blank line of the resource.
        sveostalo(); textBox5.Text = textBox21.Lines[0];
          }
        

            } catch  {}
            }
        
     
        /// <summary>
        /// Runs the online check, then shows or hides the new-version menu item and the link items
        /// by comparing the first fetched line with textBox3. The number of non-empty fetched lines
        /// sets which extra labels appear.
        /// </summary>
        void provjera()
        {            
        try {
        
        

        // provjeraall runs synchronously, so textBox5 is final by the time its first line is
        // compared below.
        provjeraall();


            // An empty first line counts as "no answer". The new-version item is hidden, both
            // links are disabled, and the method returns before the line count is taken.
            if (textBox5.Lines[0] == "") { newVersionToolStripMenuItem.Visible = false; link1ToolStripMenuItem.Enabled = false; link2ToolStripMenuItem.Enabled = false; return; }


            // A match means the installed version is current. Only the links are enabled and
            // timer3 is not started.
            if (textBox5.Lines[0] == this.textBox3.Text) { newVersionToolStripMenuItem.Visible = false; link1ToolStripMenuItem.Enabled = true; link2ToolStripMenuItem.Enabled = true; }
            // Any other first line counts as a different version. timer3 starts, the new-version
            // item is shown and both links are enabled.
            if (textBox5.Lines[0] != this.textBox3.Text) { timer3.Start(); timer3.Enabled = true; newVersionToolStripMenuItem.Visible = true; link1ToolStripMenuItem.Enabled = true; link2ToolStripMenuItem.Enabled = true; }
            
            
            // Counts only non-empty lines. With three lines, the second and third non-empty lines
            // are shown in label34 and label35. With one line those labels are hidden. Other
            // counts leave the labels as they were.
            string[] lines = textBox5.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // The count is kept as text in textBox24, so the checks below compare strings, for
            // example "3", not numbers.
            textBox24.Text = lines.Length.ToString();



            // With two lines only the radio buttons are made visible; label34 and label35 keep
            // whatever visibility they had.
            if (textBox24.Text == "2") { radioButton1.Visible = true; radioButton2.Visible = true; }
            if (textBox24.Text == "1") { radioButton1.Visible = true; radioButton2.Visible = true; label34.Visible = false; label35.Visible = false; }
            if (textBox24.Text == "") { radioButton1.Visible = true; radioButton2.Visible = true; label34.Visible = false; label35.Visible = false; }
           
            if (textBox24.Text == "3")
            {
            radioButton1.Visible = true; radioButton2.Visible = true; label34.Visible = true; label35.Visible = true;
            // Example: textBox5 holding "2.1", a blank line, "A", "B" gives a count of 3 and shown
            // = {"2.1","A","B"}, so label34 gets "A" and label35 gets "B".
            string[] shown = Array.FindAll(textBox5.Lines, line => line != "");
            label34.Text = shown[1]; label35.Text = shown[2];
            }



        
   } catch {}
        }


        /// <summary>
        /// Puts the built-in resource text into textBox21 with blank lines removed, so its line
        /// indices count non-blank lines only. provjeraall reads its first line as the last
        /// fallback.
        /// </summary>
        void sveostalo()
        {
        try{
        

        textBox21.Text = "";
        textBox21.Text = Resources.ostalo;
        removeblank1();                


        } catch {}
        }


        /// <summary>
        /// Builds the URL list in textBox23 from the same resource text. Blank lines are removed
        /// from textBox22 first, so the fixed indices in iz22u23 count non-blank lines. Then 14
        /// URLs are appended, then blank lines are removed from textBox23.
        /// </summary>
        void drajvsve()
        {
        try{
        

        textBox22.Text = "";
        textBox22.Text = Resources.ostalo;

        

        // This must run before iz22u23. Without it a blank line in the resource would shift every
        // index read there.
        removeblank22();
        
        iz22u23();
        
        // This pass also removes blank lines textBox23 held before the append.
        removeblank23();
                        


        } catch {}
        }



void iz22u23()
{
      // When textBox22 has fewer than 16 lines, the first missing index throws. URLs already
      // appended stay, and the rest are skipped.
      try {



        textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[2] + Environment.NewLine);
        textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[3] + Environment.NewLine);
        textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[4] + Environment.NewLine);
        textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[5] + Environment.NewLine);
        textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[6] + Environment.NewLine);
        textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[7] + Environment.NewLine);
        textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[8] + Environment.NewLine);
        textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[9] + Environment.NewLine);
        textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[10] + Environment.NewLine);
        textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[11] + Environment.NewLine);
        textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[12] + Environment.NewLine);
        textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[13] + Environment.NewLine);
        textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[14] + Environment.NewLine);
        // The last entry has no trailing newline, so textBox23 does not end in an empty line.
        textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[15]);




} catch {}
}

        ///////////////////    PROPERTY WITH Get Set accessor functions   /////////////////
        public static string Val
        {
            // Val is static, so its backing field _Val is static too and is shared by every Form1
            // instance rather than held per form.
            get { return _Val; }
            set
            {
                _Val = value;
            }
        }


        /// <summary>
        /// Splits on '\r' and '\n' as separate characters with RemoveEmptyEntries, so both line
        /// breaks and blank lines disappear. Example: "a\r\n\r\nb" gives {"a","b"}. Lines of spaces
        /// only are kept.
        /// </summary>
        private void removeblank1()
        {
           string[] lines = textBox21.Text.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            // Invalidate before assigning and Update after make the box repaint at once with the
            // new lines.
            textBox21.Invalidate();
            textBox21.Lines = lines;
            textBox21.Update();
        }


        /// <summary>
        /// Same blank-line removal as removeblank1, applied to textBox22 so iz22u23 can index it by
        /// non-blank lines.
        /// </summary>
        private void removeblank22()
        {
           string[] lines = textBox22.Text.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            textBox22.Invalidate();
            textBox22.Lines = lines;
            textBox22.Update();
        }

        /// <summary>
        /// Same blank-line removal, applied to textBox23 after the URLs are appended.
        /// </summary>
        private void removeblank23()
        {
           string[] lines = textBox23.Text.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            textBox23.Invalidate();
            textBox23.Lines = lines;
            textBox23.Update();
        }



  /// <summary>
  /// Multiplies the integer in label14 by label20 and writes the product to label21. label20 must
  /// read exactly "1" to "100"; any other text, such as "0", "101" or " 5", leaves label21
  /// unchanged. Example: label14 "350" and label20 "4" give "1400".
  /// </summary>
  private void total()
{
        try {

        // If label14 does not parse as an Int32, nothing below runs and label21 keeps its old
        // text.
        int x;

        //tryparse je optimalniji jer odmah zna da li je rec o broju
        if (Int32.TryParse(label14.Text, out x))
        {


            // The product is plain int arithmetic. In the default unchecked context a result above
            // Int32.MaxValue wraps to a wrong value; a checked build throws, and the catch
            // swallows it.
            if (label20.Text == "1") { label21.Text = (x * 1).ToString(); }
            if (label20.Text == "2") { label21.Text = (x * 2).ToString(); }
            if (label20.Text == "3") { label21.Text = (x * 3).ToString(); }
            if (label20.Text == "4") { label21.Text = (x * 4).ToString(); }
            if (label20.Text == "5") { label21.Text = (x * 5).ToString(); }
            if (label20.Text == "6") { label21.Text = (x * 6).ToString(); }
            if (label20.Text == "7") { label21.Text = (x * 7).ToString(); }
            if (label20.Text == "8") { label21.Text = (x * 8).ToString(); }
            if (label20.Text == "9") { label21.Text = (x * 9).ToString(); }
            if (label20.Text == "10") {label21.Text = (x * 10).ToString(); }
            if (label20.Text == "11") { label21.Text = (x * 11).ToString(); }
            if (label20.Text == "12") { label21.Text = (x * 12).ToString(); }
            if (label20.Text == "13") { label21.Text = (x * 13).ToString(); }
            if (label20.Text == "14") { label21.Text = (x * 14).ToString(); }
            if (label20.Text == "15") { label21.Text = (x * 15).ToString(); }
            if (label20.Text == "16") { label21.Text = (x * 16).ToString(); }
            if (label20.Text == "17") { label21.Text = (x * 17).ToString(); }
            if (label20.Text == "18") { label21.Text = (x * 18).ToString(); }
            if (label20.Text == "19") { label21.Text = (x * 19).ToString(); }
            if (label20.Text == "20") { label21.Text = (x * 20).ToString(); }
            if (label20.Text == "21") { label21.Text = (x * 21).ToString(); }
            if (label20.Text == "22") { label21.Text = (x * 22).ToString(); }
            if (label20.Text == "23") { label21.Text = (x * 23).ToString(); }
            if (label20.Text == "24") { label21.Text = (x * 24).ToString(); }
            if (label20.Text == "25"){ label21.Text = (x * 25).ToString(); }
            if (label20.Text == "26") { label21.Text = (x * 26).ToString(); }
            if (label20.Text == "27") { label21.Text = (x * 27).ToString(); }
            if (label20.Text == "28") { label21.Text = (x * 28).ToString(); }
            if (label20.Text == "29") {label21.Text = (x * 29).ToString(); }
            if (label20.Text == "30") { label21.Text = (x * 30).ToString(); }
            if (label20.Text == "31") { label21.Text = (x * 31).ToString(); }
            if (label20.Text == "32") { label21.Text = (x * 32).ToString(); }
            if (label20.Text == "33") { label21.Text = (x * 33).ToString(); }
            if (label20.Text == "34") {label21.Text = (x * 34).ToString(); }
            if (label20.Text == "35") { label21.Text = (x * 35).ToString(); }
            if (label20.Text == "36") { label21.Text = (x * 36).ToString(); }
            if (label20.Text == "37") {label21.Text = (x * 37).ToString(); }
            if (label20.Text == "38") { label21.Text = (x * 38).ToString(); }
            if (label20.Text == "39") { label21.Text = (x * 39).ToString(); }
            if (label20.Text == "40") {label21.Text = (x * 40).ToString(); }
            if (label20.Text == "41") { label21.Text = (x * 41).ToString(); }
            if (label20.Text == "42") { label21.Text = (x * 42).ToString(); }
            if (label20.Text == "43") {label21.Text = (x * 43).ToString(); }
            if (label20.Text == "44") { label21.Text = (x * 44).ToString(); }
            if (label20.Text == "45") { label21.Text = (x * 45).ToString(); }
            if (label20.Text == "46") { label21.Text = (x * 46).ToString(); }
            if (label20.Text == "47") { label21.Text = (x * 47).ToString(); }
            if (label20.Text == "48") { label21.Text = (x * 48).ToString(); }
            if (label20.Text == "49") { label21.Text = (x * 49).ToString(); }
            if (label20.Text == "50") { label21.Text = (x * 50).ToString(); }
            if (label20.Text == "51") {  label21.Text = (x * 51).ToString(); }
            if (label20.Text == "52") { label21.Text = (x * 52).ToString(); }
            if (label20.Text == "53") {  label21.Text = (x * 53).ToString(); }
            if (label20.Text == "54") {  label21.Text = (x * 54).ToString(); }
            if (label20.Text == "55") { label21.Text = (x * 55).ToString(); }
            if (label20.Text == "56") { label21.Text = (x * 56).ToString(); }
            if (label20.Text == "57") { label21.Text = (x * 57).ToString(); }
            if (label20.Text == "58") { label21.Text = (x * 58).ToString(); }
            if (label20.Text == "59") { label21.Text = (x * 59).ToString(); }
            if (label20.Text == "60") { label21.Text = (x * 60).ToString(); }
            if (label20.Text == "61") { label21.Text = (x * 61).ToString(); }
            if (label20.Text == "62") { label21.Text = (x * 62).ToString(); }
            if (label20.Text == "63") { label21.Text = (x * 63).ToString(); }
            if (label20.Text == "64") {label21.Text = (x * 64).ToString(); }
            if (label20.Text == "65") { label21.Text = (x * 65).ToString(); }
            if (label20.Text == "66") {label21.Text = (x * 66).ToString(); }
            if (label20.Text == "67") { label21.Text = (x * 67).ToString(); }
            if (label20.Text == "68") {  label21.Text = (x * 68).ToString(); }
            if (label20.Text == "69") { label21.Text = (x * 69).ToString(); }
            if (label20.Text == "70") { label21.Text = (x * 70).ToString(); }
            if (label20.Text == "71") { label21.Text = (x * 71).ToString(); }
            if (label20.Text == "72") { label21.Text = (x * 72).ToString(); }
            if (label20.Text == "73") { label21.Text = (x * 73).ToString(); }
            if (label20.Text == "74") { label21.Text = (x * 74).ToString(); }
            if (label20.Text == "75") { label21.Text = (x * 75).ToString(); }
            if (label20.Text == "76") { label21.Text = (x * 76).ToString(); }
            if (label20.Text == "77") { label21.Text = (x * 77).ToString(); }
            if (label20.Text == "78") { label21.Text = (x * 78).ToString(); }
            if (label20.Text == "79") { label21.Text = (x * 79).ToString(); }
            if (label20.Text == "80") {label21.Text = (x * 80).ToString(); }
            if (label20.Text == "81") { label21.Text = (x * 81).ToString(); }
            if (label20.Text == "82") {label21.Text = (x * 82).ToString(); }
            if (label20.Text == "83") { label21.Text = (x * 83).ToString(); }
            if (label20.Text == "84") { label21.Text = (x * 84).ToString(); }
            if (label20.Text == "85") { label21.Text = (x * 85).ToString(); }
            if (label20.Text == "86") { label21.Text = (x * 86).ToString(); }
            if (label20.Text == "87") { label21.Text = (x * 87).ToString(); }
            if (label20.Text == "88") { label21.Text = (x * 88).ToString(); }
            if (label20.Text == "89") { label21.Text = (x * 89).ToString(); }
            if (label20.Text == "90") {label21.Text = (x * 90).ToString(); }
            if (label20.Text == "91") { label21.Text = (x * 91).ToString(); }
            if (label20.Text == "92") { label21.Text = (x * 92).ToString(); }
            if (label20.Text == "93") {  label21.Text = (x * 93).ToString(); }
            if (label20.Text == "94") {  label21.Text = (x * 94).ToString(); }
            if (label20.Text == "95") { label21.Text = (x * 95).ToString(); }
            if (label20.Text == "96") {  label21.Text = (x * 96).ToString(); }
            if (label20.Text == "97") { label21.Text = (x * 97).ToString(); }
            if (label20.Text == "98") {label21.Text = (x * 98).ToString(); }
            if (label20.Text == "99") {  label21.Text = (x * 99).ToString(); }
            if (label20.Text == "100") {label21.Text = (x * 100).ToString(); }
           


           
        }


} catch{}
}



  /// <summary>
  /// Divides the integer in label21 by 100 and writes the result to label22. The result is the same
  /// for every accepted label20 value, but label20 must still read "1" to "100" or label22 is left
  /// unchanged.
  /// </summary>
  private void total1()
{
        try {

        int x;

        //tryparse je optimalniji jer odmah zna da li je rec o broju
        if (Int32.TryParse(label21.Text, out x))
        {


            // Integer division truncates. 1400 gives "14", 99 gives "0" and -150 gives "-1".
            if (label20.Text == "1") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "2") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "3") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "4") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "5") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "6") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "7") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "8") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "9") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "10") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "11") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "12") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "13") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "14") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "15") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "16") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "17") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "18") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "19") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "20") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "21") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "22") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "23") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "24") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "25") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "26") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "27") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "28") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "29") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "30") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "31") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "32") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "33") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "34") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "35") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "36") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "37") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "38") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "39") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "40") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "41") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "42") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "43") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "44") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "45") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "46") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "47") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "48") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "49") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "50") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "51") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "52") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "53") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "54") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "55") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "56") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "57") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "58") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "59") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "60") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "61") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "62") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "63") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "64") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "65") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "66") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "67") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "68") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "69") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "70") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "71") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "72") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "73") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "74") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "75") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "76") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "77") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "78") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "79") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "80") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "81") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "82") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "83") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "84") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "85") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "86") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "87") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "88") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "89") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "90") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "91") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "92") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "93") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "94") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "95") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "96") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "97") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "98") { label22.Text = (x / 100).ToString(); }
            if (label20.Text == "99") {label22.Text = (x / 100).ToString(); }
            if (label20.Text == "100") {label22.Text = (x / 100).ToString(); }
           


           
        }


} catch{}
}



  /// <summary>
  /// Formats the integer in label22 as a size text in label23, followed by "  of  " and label26's
  /// text. It reads the output of total1, so it must run after it.
  /// </summary>
  private void total2()
{
        try {

        int x;

        //tryparse je optimalniji jer odmah zna da li je rec o broju
        if (Int32.TryParse(label22.Text, out x))
        {



            // The value 1 gets the bare "1 MB" with no total. Values below 1024 stay in MB: 14
            // gives "14.00 MB  of  " plus label26. A value of 0 gives ".00 MB", because the
            // leading # drops a zero integer part.
            if (x == 1) label23.Text = "1 MB";
            else if (x < 1024)
                label23.Text = string.Format("{0:#.#0} MB", x) + "  of  " + label26.Text;
            else if (x < 1048576)
                label23.Text = string.Format("{0:#.#0} GB", x / 1024F) + "  of  " + label26.Text;




        }


} catch{}
}


        private void online()
        {
            
            try {

        string MyUrl = textBox23.Lines[0];
        string MyFile = Path.GetDirectoryName(Application.ExecutablePath) + "/updtponline.txt";

        WebClient client = new WebClient();

        client.DownloadFileCompleted += onlineCompleted;
        client.DownloadProgressChanged += onlineProgressChanged;
        // DownloadFileAsync returns at once. onlineProgressChanged and onlineCompleted fire later,
        // on the UI thread when this is called from it, so they can set controls directly.
        client.DownloadFileAsync(new Uri(MyUrl), Path.GetDirectoryName(Application.ExecutablePath) + "/updtponline.txt");

        // These lines run right after the download starts. If the file does not exist yet,
        // GetAttributes throws and the catch ends the method; the download itself keeps going.
        File.SetAttributes(MyFile, File.GetAttributes(MyFile) | FileAttributes.Hidden);
        File.SetAttributes(MyFile, File.GetAttributes(MyFile) | FileAttributes.System);

  
 } 
 
  catch {}


 }
 


 /// <summary>
 /// Writes the download percent straight into progressBar1. This handler has no try block.
 /// </summary>
 private void onlineProgressChanged(object sender, DownloadProgressChangedEventArgs e)
 { progressBar1.Value = e.ProgressPercentage; }


 private void onlineCompleted(object sender, AsyncCompletedEventArgs e)
 {
    try {




  // The empty-file check runs first so that a zero-length download is deleted and not read.
  // textBox7 is not cleared beforehand, so in that case it keeps its previous text and the
  // fallback below fires only if that text was blank.
  provemptyupdtponline();
 ucitajupdtponline();
 // The file is deleted once it is read, so the next online call starts from no file. e.Error and
 // e.Cancelled are not read; the outcome is judged only by what the file holds.
 delupdtponline();
 

        // Only a blank textBox7 moves on to the second mirror. onlineA only starts its download
        // and returns, so textBox16 is copied as it stands at this moment, and onlineACompleted
        // makes the same copy again later.
        if (string.IsNullOrWhiteSpace(textBox7.Text))
{
 onlineA(); textBox7.Text = textBox16.Text;
}

   
  } 
 
  catch {}

 }
 


 /// <summary>
 /// Reads updtponline.txt into textBox7, puts the caret at the start, and marks the file Hidden and
 /// System again. Nothing happens when the file is absent.
 /// </summary>
 private void ucitajupdtponline()
 {
     try {

string MyFile = Path.GetDirectoryName(Application.ExecutablePath) + "/updtponline.txt";
if (File.Exists(MyFile))
{
// Clearing the flags first means the file ends with exactly Hidden and System after the two steps
// below.
File.SetAttributes(MyFile, FileAttributes.Normal);
 
					textBox7.Text = File.ReadAllText(MyFile); this.textBox7.Focus(); this.textBox7.Select(0, 0);
						  

    //sakrije txt
    File.SetAttributes(MyFile, File.GetAttributes(MyFile) | FileAttributes.Hidden);
    File.SetAttributes(MyFile, File.GetAttributes(MyFile) | FileAttributes.System);
              
        
}
 
 
  } 
 
  catch {}
  }
  

 /// <summary>
 /// Deletes updtponline.txt if it exists. A missing file returns early and a failed delete is
 /// swallowed.
 /// </summary>
 private void delupdtponline()
 {
     string MyFile = Path.GetDirectoryName(Application.ExecutablePath) + "/updtponline.txt";
     try {
        if (!File.Exists(MyFile)) { return; }

        File.Delete(MyFile);
  } 
 
  catch {}
  }


 /// <summary>
 /// Deletes updtponline.txt when it has zero length, so the reader that follows finds no file and
 /// leaves textBox7 as it was. A missing file returns early.
 /// </summary>
 private void provemptyupdtponline()
 {
     try {
    
string path = Path.GetDirectoryName(Application.ExecutablePath) + "/updtponline.txt";
if(!File.Exists(path)) { return; }
FileInfo f = new FileInfo(path);
if (f.Length == 0)
{
    File.Delete(path);
}
   
  } 
 
  catch {}
  }



  /// <summary>
  /// Second mirror, from line 1 of textBox23, saved to updtponlineA.txt. onlineACompleted has no
  /// further fallback beyond textBox16.
  /// </summary>
  private void onlineA()
        {
            
            try {

        string MyUrl = textBox23.Lines[1];
        string MyFile = Path.GetDirectoryName(Application.ExecutablePath) + "/updtponlineA.txt";

        WebClient client = new WebClient();

        client.DownloadFileCompleted += onlineACompleted;
        client.DownloadProgressChanged += onlineAProgressChanged;
        client.DownloadFileAsync(new Uri(MyUrl), Path.GetDirectoryName(Application.ExecutablePath) + "/updtponlineA.txt");

        // As in online, these run right after the download starts and may throw if the file does
        // not exist yet; the download keeps going.
        File.SetAttributes(MyFile, File.GetAttributes(MyFile) | FileAttributes.Hidden);
        File.SetAttributes(MyFile, File.GetAttributes(MyFile) | FileAttributes.System);

  
 } 
 
  catch {}


 }
 


 /// <summary>
 /// Same as onlineProgressChanged. Both downloads drive the same progressBar1.
 /// </summary>
 private void onlineAProgressChanged(object sender, DownloadProgressChangedEventArgs e)
 { progressBar1.Value = e.ProgressPercentage; }

 /// <summary>
 /// Same order as onlineCompleted: drop an empty file, read it, delete it. If textBox7 is still
 /// blank, textBox16 is copied into it.
 /// </summary>
 private void onlineACompleted(object sender, AsyncCompletedEventArgs e)
 {
    // As in onlineCompleted, e.Error and e.Cancelled are not read; only the file contents and
    // textBox7 decide what happens.
    try {




  provemptyupdtponlineA();
 ucitajupdtponlineA();
 delupdtponlineA();


        if (string.IsNullOrWhiteSpace(textBox7.Text))
{
  textBox7.Text = textBox16.Text;
}
   
  } 
 
  catch {}
  

 }



    }
}
