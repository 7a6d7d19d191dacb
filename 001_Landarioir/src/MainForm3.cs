/*
 * Keeps the form's shared state and a usage allowance of sheets in the registry. The constructor
 * builds the controls, restores the checkbox settings, then ReadPoint either seeds the allowance
 * on first run or loads the stored count into repositoryNumberBeforeCut. The count is stored four
 * times: as an integer under regSubKey, and as octal, binary and hex strings under three other
 * keys. The Read methods copy those strings into the regPort fields, which FermiCalculation parses
 * and takes the smallest of. Each Write method updates one registry value together with its field,
 * so memory and registry agree.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Data;
using Microsoft.Win32;

namespace Landario.ir
{
    public partial class MainForm3 : Form
    {
        readonly string regBaseSubKey = a.ab.vm();
        /// <summary>
        /// readonly still lets the constructor replace this with Exepath + a.ab.vr() +
        /// regBaseSubKey, and every integer-count read and write uses that combined path.
        /// </summary>
        readonly string regSubKey = a.ab.qq();

        /// <summary>
        /// Allowance written on first run; ReadPoint stores it as the integer 100, as 144 in octal
        /// and as 1100100 in binary.
        /// </summary>
        int radCutValue = 100;

        public readonly ArrayList Ar = new ArrayList();
        public readonly ArrayList ArNumberOfTedad = new ArrayList();
        /// <summary>
        /// String copies of the allowance: regPortBaseSubKey in base 2, regPortBaseSubKeyCount in
        /// base 8 and regPortSizeSubKey in base 16.
        /// </summary>
        private string regPortBaseSubKey = a.ab.rn();
        private string regPortBaseSubKeyCount = a.ab.rn();
        /// <summary>
        /// Drawing primitives for all sheets at once. Every entry carries its sheet index, and
        /// SetPic and DrawSheet pick out one sheet by filtering on it.
        /// </summary>
        private readonly List<UsedSheet> _sheetsArrayList = new List<UsedSheet>();
        private readonly List<SheetLine> _linesArrayList = new List<SheetLine>();
        private readonly List<WasteRectangle> _rectangleArrayList = new List<WasteRectangle>();
        private readonly List<SheetLabel> _labelsArrayList = new List<SheetLabel>();
        private string regPortSizeSubKey = a.ab.rn();
        /// <summary>
        /// Keyed by the expanded piece index. Hashtable.Add throws on a repeated key, so ClearData
        /// must empty both before each calculation.
        /// </summary>
        private readonly Hashtable hashRepositoryNameLengthWidth = new Hashtable();
        private readonly Hashtable hashDemandNameCountLengthWidth = new Hashtable();
        private readonly DxfTextWriter dxfTextWriter = new DxfTextWriter();
        /// <summary>
        /// Static, so every form of this type shares one optimizer instance. FermiCalculation fills
        /// its inputs, and all display methods read the results back from it.
        /// </summary>
        private static CuttingOptimizer.ICuttingOptimizer opt2dx;
        private double[] physicalUtilizationArray;
        private List<Piece>[] sheetOutputPieceArray;
        private List<Piece> _piecesDemandArrayList;
        /// <summary>
        /// True while a file loads into a grid, so Grid_RowsAdded does not overwrite the
        /// loaded cells with defaults.
        /// </summary>
        private bool isLoading = false;
        private int repositoryNumberBeforeCut;
        private int currentPageIndex;
        public bool OnlyOnePage = false;

        /// <summary>
        /// Number of sheets in the last result; page navigation and the exports use it as their
        /// upper bound.
        /// </summary>
        private int cptPage;
        private readonly string Exepaths = a.ab.vn();
        private readonly string Exepath = a.ab.vl();
        private DataTable dtRepositorys;
        private DataTable dtSizes;
        private List<Piece> _piecesRepositoryArrayList;
        private string[] content;
        private DxfMaker[] DXF;
        private RichTextBoxEx txt_later = new RichTextBoxEx();
        private int cpt;
        readonly string xRegName = a.ab.vo();
        readonly string xBinName = a.ab.vp();

        private struct CharFormat
        {
            public int cbSize;
            public uint dwMask;
            public uint dwEffects;
            public int yHeight;
            public int yOffset;
            public int crTextColor;
            public byte bCharSet;
            public byte bPitchAndFamily;
            /// <summary>
            /// Field order follows the Win32 CHARFORMAT layout. The face name is marshalled inline
            /// as exactly 32 chars, so the array size must not change.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public char[] szFaceName;
        }

        /// <summary>
        /// Order matters: the controls must exist before LoadSettings touches them, and regSubKey
        /// must hold its full path before InitializeDisplay reads the allowance.
        /// </summary>
        public MainForm3()
        {
            InitializeComponent();
            opt2dx = (CuttingOptimizer.ICuttingOptimizer)Microsoft.VisualBasic.Interaction.CreateObject("optimal2dx.Optimization2DX");
            opt2dx.add_OnFinish(UpdateRemainingCount);
            regSubKey = Exepath + a.ab.vr() + regBaseSubKey;
            LoadSettings();
            InitializeDisplay();
            AttachMouseWheelEvents();
            // Assumes row 0 exists; with the grid's default uncommitted new row there is always at
            // least that one.
            myDataGridView1.Rows[0].Selected = true;
            myDataGridView1.Rows[0].Cells[0].Selected = true;
        }

        private void LoadSettings()
        {
            if (Properties.Settings.Default.OnlyOnePage)
            {
                // Setting CheckState raises the CheckedChanged and CheckStateChanged handlers, which
                // also enable checkBoxCutWaste and set OnlyOnePage; under Mono, setting Checked
                // raises only CheckedChanged.
                checkBoxOnlyOnePage.CheckState = CheckState.Checked;
            }
            if (Properties.Settings.Default.LableInPanel)
            {
                checkSize.Checked = true;
            }
            if (Properties.Settings.Default.ArrowInPanel)
            {
                checkBoxRotateColumn.Checked = true;
            }
            ApplyDisplaySettings();
            AddDeleteButtonColumns();
            SetNameColumnVisibility();
            SetRotateColumnVisibility();
        }

        private void ApplyDisplaySettings()
        {
            SetPictureSizeMode();
            SetMaxInputLength();
        }

        /// <summary>
        /// Only the length and width columns take the setting; the count columns keep their
        /// designer limit of 5.
        /// </summary>
        private void SetMaxInputLength()
        {
            int maxInput = Properties.Settings.Default.MaxInputInCell;
            columnWidth2.MaxInputLength = maxInput;
            columnLength2.MaxInputLength = maxInput;
            columnWidth1.MaxInputLength = maxInput;
            columnLength1.MaxInputLength = maxInput;
        }

        private void SetPictureSizeMode()
        {
            if (Properties.Settings.Default.ZoomStreach)
            {
                pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
                return;
            }
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        /// <summary>
        /// Registry.GetValue returns null only when the key itself is missing; a missing value
        /// under an existing key returns the given default instead. The seeding branch therefore
        /// runs only when none of the four keys exists. If the flag key is missing but another key
        /// exists, nothing is loaded. Any exception, including a failed cast, is swallowed and the
        /// label keeps its text.
        /// </summary>
        private void ReadPoint(string startupPath)
        {
            try
            {
                if ((string)GetRegistryValue(regSubKey, a.ab.aby(), a.ab.wa()) == null)
                {
                    if ((string)GetRegistryValue(Exepaths, a.ab.wb(), a.ab.rn()) == null &&
                        (string)GetRegistryValue(xRegName, a.ab.wd(), a.ab.rn()) == null &&
                        (string)GetRegistryValue(xBinName, a.ab.we(), a.ab.rn()) == null)
                    {
                        Registry.SetValue(regSubKey, a.ab.aby(), a.ab.wa());
                        Registry.SetValue(regSubKey, a.ab.vs(), radCutValue);
                        lblRemainingCount.Text = a.ab.vt() + radCutValue + a.ab.vu();
                        repositoryNumberBeforeCut = radCutValue;
                        c.h.aw(startupPath + a.ab.abz());
                        Registry.SetValue(Exepaths, a.ab.wb(), Convert.ToString(radCutValue, 8));
                        Registry.SetValue(xRegName, a.ab.wd(), Convert.ToString(radCutValue, 2));
                        Registry.SetValue(xBinName, a.ab.we(), radCutValue.ToString(a.ab.wf()));
                    }
                }
                else
                {
                    // The count was written as an int, so it comes back as a DWORD and casts
                    // directly.
                    repositoryNumberBeforeCut = (int)Registry.GetValue(regSubKey, a.ab.vs(), 0);
                    lblRemainingCount.Text = a.ab.vt() + repositoryNumberBeforeCut + a.ab.vu();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Registry.GetValue as the .NET Framework answers it: null when the key itself is missing,
        /// where Mono answers the default value instead. The keys lie under HKEY_CURRENT_USER.
        /// </summary>
        private static object GetRegistryValue(string keyName, string valueName, object defaultValue)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName.Substring(keyName.IndexOf('\\') + 1)))
                return key == null ? null : Registry.GetValue(keyName, valueName, defaultValue);
        }

        /// <summary>
        /// If the registry write throws, the label and the field are not updated and the error is
        /// dropped.
        /// </summary>
        private void WriteRegistryCount(int count)
        {
            try
            {
                Registry.SetValue(regSubKey, a.ab.vs(), count);
                lblRemainingCount.Text = a.ab.vt() + count + a.ab.vu();
                repositoryNumberBeforeCut = count;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Example: 7 is stored as "111". Unlike the other writers, this one rethrows after
        /// logging, so a failure reaches the caller.
        /// </summary>
        private void WriteRegistryBinary(int count)
        {
            try
            {
                Registry.SetValue(xRegName, a.ab.wd(), Convert.ToString(count, 2));
                regPortBaseSubKey = Convert.ToString(count, 2);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }
        }

        private void WriteRegistryHex(int count)
        {
            try
            {
                Registry.SetValue(xBinName, a.ab.we(), count.ToString(a.ab.wf()));
                regPortSizeSubKey = count.ToString(a.ab.wf());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Any value other than -1 becomes the count. A -1 sets the count to 0 without touching the
        /// label. There is no try block, so a failed read or cast propagates.
        /// </summary>
        private void ReadRegistryCount()
        {
            int count = -1;
            count = (int)Registry.GetValue(regSubKey, a.ab.vs(), a.ab.rn());
            if (count != -1)
            {
                repositoryNumberBeforeCut = count;
                lblRemainingCount.Text = a.ab.vt() + repositoryNumberBeforeCut + a.ab.vu();
                return;
            }
            repositoryNumberBeforeCut = 0;
        }

        /// <summary>
        /// A null read means the key is absent; the field then falls back to a.ab.rn().
        /// </summary>
        private void ReadRegistryOctal()
        {
            try
            {
                string value = (string)Registry.GetValue(Exepaths, a.ab.wb(), a.ab.rn());
                if (value != null)
                {
                    regPortBaseSubKeyCount = value;
                }
                else
                {
                    regPortBaseSubKeyCount = a.ab.rn();
                }
            }
            catch (Exception)
            {
            }
        }

        private void ReadRegistryHex()
        {
            try
            {
                string value = (string)Registry.GetValue(xBinName, a.ab.we(), a.ab.rn());
                if (value != null)
                {
                    regPortSizeSubKey = value;
                }
                else
                {
                    regPortSizeSubKey = a.ab.rn();
                }
            }
            catch (Exception)
            {
            }
        }

        private void ReadRegistryBinary()
        {
            string value = (string)Registry.GetValue(xRegName, a.ab.wd(), a.ab.rn());
            if (value != null)
            {
                regPortBaseSubKey = value;
                return;
            }
            regPortBaseSubKey = a.ab.rn();
        }
    }
}
