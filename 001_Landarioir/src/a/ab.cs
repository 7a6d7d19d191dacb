/*
 * The program's strings: control and column names, the data-table layout, registry key paths and
 * value names, file filters, separators and formats, and the English texts that users read. Each
 * member returns one string; a Name that the code looks up again comes from the same member.
 */
namespace Landario.ir.a
{
    /// <summary>
    /// Each member takes no arguments and returns one literal, so calls can come in any order and
    /// repeated calls give equal strings. Several members return the same text: acq, acx and afd
    /// all give Width, and wa, aeb and afj all give True. Editing one of them leaves the others as
    /// they are, so every member that should change has to be edited on its own.
    /// </summary>
    internal static class ab
    {
        public static string aav() { return "Settings"; }
        public static string abg() { return "btnNextPage"; }
        public static string aby() { return "Seeded"; }
        /// <summary>
        /// The leading slash makes this string rooted. Path.Combine with a folder in front of it
        /// returns the string alone, while plain concatenation gives the folder followed by
        /// /install.txt.
        /// </summary>
        public static string abz() { return "/install.txt"; }
        public static string aca() { return "Enter at least one sheet."; }
        public static string acb() { return "Enter at least one piece."; }
        /// <summary>
        /// acc and ace both return a colon followed by a space, so changing one leaves the other as
        /// it is.
        /// </summary>
        public static string acc() { return ": "; }
        public static string acd() { return "*"; }
        public static string ace() { return ": "; }
        public static string acf() { return "columnCount1"; }
        /// <summary>
        /// Read as a .NET custom numeric format, a single 0 prints the value rounded to a whole
        /// number, so 12.4 gives 12. rn returns the same text.
        /// </summary>
        public static string acg() { return "0"; }
        /// <summary>
        /// As a custom numeric format, this keeps exactly three decimals and, having no digit
        /// placeholder before the point, drops a zero whole part. So 0.8456 gives .846 and 12.3
        /// gives 12.300, with the current culture's decimal sign in place of the point.
        /// </summary>
        public static string ach() { return ".000"; }
        public static string aci() { return "Average: "; }
        /// <summary>
        /// The spaces are part of the text. ack followed by 3 reads Sheet 3, and 2440 plus acl plus
        /// 1220 plus acm reads 2440 x 1220 mm with no spacing added.
        /// </summary>
        public static string ack() { return "Sheet "; }
        public static string acl() { return " x "; }
        public static string acm() { return " mm"; }
        public static string acn() { return "Waste "; }
        public static string aco() { return "Sheet: "; }
        public static string acp() { return "Waste"; }
        public static string acq() { return "Width"; }
        public static string acr() { return "Length"; }
        public static string acs() { return "Count"; }
        public static string act() { return "Name"; }
        public static string acu() { return "Rotate"; }
        public static string acv() { return "Active"; }
        /// <summary>
        /// The message ends in a colon and a space, so an appended value such as 12.5 follows it
        /// directly after the colon.
        /// </summary>
        public static string acw() { return "A value in the pieces grid is not a whole number: "; }
        public static string acx() { return "Width"; }
        public static string acy() { return "Length"; }
        public static string acz() { return "Name"; }
        public static string ada() { return "Active"; }
        public static string adb() { return "Rotate"; }
        public static string adc() { return "Pieces"; }
        /// <summary>
        /// ade, adg, adh and adi are full CLR type names that Type.GetType resolves without an
        /// assembly name, to int, long, bool and string. A misspelled name makes Type.GetType
        /// return null rather than throw.
        /// </summary>
        public static string ade() { return "System.Int32"; }
        public static string adf() { return "Index"; }
        public static string adg() { return "System.Int64"; }
        public static string adh() { return "System.Boolean"; }
        public static string adi() { return "System.String"; }
        public static string adj() { return "Sheets"; }
        public static string adk() { return "/"; }
        /// <summary>
        /// The prompt's line breaks are CR LF pairs, the same pair adt returns. The all-pages mark
        /// it names is the asterisk that acd also returns, and the range mark is the dash that xp
        /// returns.
        /// </summary>
        public static string ado() { return "Pages to save: a page number,\r\n* for all pages, or a range\r\nsuch as 2-4"; }
        public static string adp() { return "Save sheet images"; }
        public static string adq() { return "_"; }
        public static string adr() { return ".png"; }
        /// <summary>
        /// ads and aec return identical filter text, as do adu and ady. Each joins a display part
        /// and a pattern part with a vertical bar, the form a file dialog's Filter property
        /// expects.
        /// </summary>
        public static string ads() { return "Sheets (*.txt)|*.txt"; }
        public static string adt() { return "\r\n"; }
        public static string adu() { return "Pieces (*.txt)|*.txt"; }
        public static string adv() { return "columnDelete"; }
        public static string adw() { return "Delete"; }
        public static string adx() { return "Load from a text file"; }
        public static string ady() { return "Pieces (*.txt)|*.txt"; }
        public static string adz() { return ".txt"; }
        public static string aea() { return "False"; }
        public static string aeb() { return "True"; }
        public static string aec() { return "Sheets (*.txt)|*.txt"; }
        public static string aed() { return ".txt"; }
        public static string aee() { return "Go to page"; }
        public static string aef() { return ".dxf"; }
        public static string aeg() { return "Index = "; }
        public static string aeh() { return "txt_later"; }
        /// <summary>
        /// This is a composite format with three slots, {0} to {2}. String.Format needs at least
        /// three arguments for it or throws FormatException, and its three lines are joined by CR
        /// LF.
        /// </summary>
        public static string aei() { return "Area: {0} m²\r\nEdge length: {1} m\r\nPieces: {2}"; }
        public static string aej() { return "Cut"; }
        public static string aek() { return "Copy"; }
        public static string ael() { return "Paste"; }
        public static string aem() { return "The clipboard could not be opened."; }
        public static string aen() { return "columnName1"; }
        public static string aeo() { return "columnRotate1"; }
        public static string aep() { return "panelPicture"; }
        public static string aeq() { return "btnGoToPage"; }
        public static string aer() { return "btnFirstPage"; }
        public static string aes() { return "btnLastPage"; }
        public static string aet() { return "pictureBoxMaximize"; }
        public static string aeu() { return "pictureBox1"; }
        public static string aev() { return "panelItems"; }
        public static string aew() { return "pictureBoxDxfImport"; }
        public static string aex() { return "pictureBoxSaveItems"; }
        public static string aey() { return "pictureBoxLoadItems"; }
        public static string aez() { return "pictureBoxCalculate"; }
        public static string afa() { return "pictureBoxMaximizeItems"; }
        public static string afb() { return "Length"; }
        public static string afc() { return "columnLength1"; }
        public static string afd() { return "Width"; }
        public static string afe() { return "columnWidth1"; }
        public static string aff() { return "Count"; }
        public static string afg() { return "Name"; }
        public static string afh() { return "False"; }
        public static string afi() { return "Rotate"; }
        public static string afj() { return "True"; }
        public static string afk() { return "Active"; }
        public static string afl() { return "columnActive1"; }
        public static string afm() { return "panelSizes"; }
        public static string afn() { return "pictureBoxMaximizeSizes"; }
        public static string afo() { return "pictureBoxSaveSizes"; }
        public static string afp() { return "pictureBoxLoadSizes"; }
        public static string afq() { return "pictureBoxSizesIcon"; }
        public static string afr() { return "myDataGridView2"; }
        public static string afs() { return "columnLength2"; }
        public static string aft() { return "columnWidth2"; }
        public static string afu() { return "columnCount2"; }
        public static string afv() { return "columnName2"; }
        public static string afw() { return "Rotate"; }
        public static string afx() { return "columnRotate2"; }
        public static string afy() { return "columnActive2"; }
        public static string afz() { return "btnPrint"; }
        public static string aga() { return "Print"; }
        public static string agb() { return "btnSettings"; }
        public static string agc() { return "btnInfo"; }
        public static string agd() { return "Info"; }
        public static string age() { return "lblRemainingCount"; }
        public static string agf() { return "Remaining: -"; }
        public static string agg() { return "btnAddingJam"; }
        public static string agh() { return "Add sheets"; }
        public static string agi() { return "btnSaveDxf"; }
        public static string agj() { return "Save DXF"; }
        public static string agk() { return "btnSaveImage"; }
        public static string agl() { return "Save image"; }
        public static string agm() { return "Blade width"; }
        public static string agn() { return "checkBoxOnlyOnePage"; }
        public static string ago() { return "One sheet per calculation"; }
        public static string agp() { return "checkBoxRotateColumn"; }
        public static string agq() { return "Show rotate column"; }
        public static string agr() { return "checkSize"; }
        public static string ags() { return "Show name column"; }
        public static string agt() { return "panelOptions"; }
        public static string agu() { return "checkBoxCutWaste"; }
        public static string agv() { return "Take placed pieces off the list"; }
        public static string agw() { return "Top margin"; }
        public static string agx() { return "Left margin"; }
        public static string agy() { return "Right margin"; }
        public static string agz() { return "Bottom margin"; }
        public static string aha() { return "txtMargin4"; }
        public static string ahb() { return "txtMargin3"; }
        public static string ahc() { return "txtMargin2"; }
        public static string ahd() { return "txtBladeWidth"; }
        public static string ahe() { return "txtMargin1"; }
        public static string ahf() { return "panelToolbar"; }
        public static string ahg() { return "panelUtilization"; }
        public static string ahh() { return "lblSheetUtilization"; }
        public static string ahi() { return "lblAverageUtilization"; }
        public static string ahj() { return "panelPageNumber"; }
        public static string ahk() { return "lblCurrentPage"; }
        public static string ahl() { return "lblPageCount"; }
        public static string ahm() { return "lblPageSeparator"; }
        public static string ahn() { return "btnReport"; }
        public static string aho() { return "btnNewCalculation"; }
        public static string ahp() { return "Calculate"; }
        /// <summary>
        /// ahq and rh follow the designer's resource key scheme, in which $this stands for the form
        /// itself. A ResourceManager lookup only finds the entry when the key matches the resource
        /// file exactly.
        /// </summary>
        public static string ahq() { return "printPreviewDialog1.Icon"; }
        public static string ahr() { return "printPreviewDialog1"; }
        public static string ahs() { return "contextMenuStrip1"; }
        public static string aht() { return "toolStripMenuItem1"; }
        public static string ahu() { return "Copy"; }
        public static string ahv() { return "toolStripMenuItem2"; }
        public static string ahw() { return "Paste"; }
        public static string ahx() { return "MainForm3"; }
        public static string ahy() { return "Sheet cutting"; }
        public static string qq() { return ""; }
        public static string qu() { return "Tahoma"; }
        public static string rh() { return "$this.Icon"; }
        public static string rn() { return "0"; }
        public static string rq() { return "."; }
        /// <summary>
        /// vl, vn, vo and vp are whole key paths with the root hive spelled out, the form
        /// Registry.GetValue and Registry.SetValue take. vn, vo and vp lie one level under vl's
        /// key.
        /// </summary>
        public static string vl() { return "HKEY_CURRENT_USER\\Software\\Landario.ir"; }
        /// <summary>
        /// vm, vs, wb, wd and we are value names, not key paths, so they carry no backslash. vr
        /// returns a single backslash, the separator between key levels.
        /// </summary>
        public static string vm() { return "Allowance"; }
        public static string vn() { return "HKEY_CURRENT_USER\\Software\\Landario.ir\\Octal"; }
        public static string vo() { return "HKEY_CURRENT_USER\\Software\\Landario.ir\\Binary"; }
        public static string vp() { return "HKEY_CURRENT_USER\\Software\\Landario.ir\\Hex"; }
        public static string vr() { return "\\"; }
        public static string vs() { return "Count"; }
        /// <summary>
        /// vt and vu wrap a number, so 4 gives Remaining: 4 sheets. agf shows the same prefix
        /// followed by a dash.
        /// </summary>
        public static string vt() { return "Remaining: "; }
        public static string vu() { return " sheets"; }
        public static string wa() { return "True"; }
        public static string wb() { return "Count8"; }
        public static string wc() { return ","; }
        public static string wd() { return "Count2"; }
        public static string we() { return "Count16"; }
        public static string wf() { return "X"; }
        public static string wi() { return "Arial"; }
        public static string wo() { return "btnMultiPage"; }
        public static string wu() { return "lblBladeWidth"; }
        public static string ww() { return "lblMargin4"; }
        public static string wy() { return "lblMargin3"; }
        public static string xa() { return "lblMargin2"; }
        public static string xc() { return "lblMargin1"; }
        /// <summary>
        /// A single dash, the same character that marks a range such as 2-4 in the prompt ado
        /// returns.
        /// </summary>
        public static string xp() { return "-"; }
        public static string yg() { return ""; }
        public static string yi() { return "btnPreviousPage"; }
        /// <summary>
        /// yl and afr name the two grid controls, and their column names end in 1 and 2 to match,
        /// as columnName1 and columnName2 show.
        /// </summary>
        public static string yl() { return "myDataGridView1"; }
        public static string zc() { return "Report"; }
    }
}
