/*
 * Edits the settings of a Windows service and lets the user start or stop it. The constructor
 * fills the controls from the shared ConfigManager and starts a one-second UI timer, and each tick
 * reads the service state to decide what can be used: settings and saving only while the service
 * is Stopped, the browser links and Test box only while it is Running. Saving checks the API key,
 * copies the controls back into _config and writes the file. Starting the service first refills
 * the controls from _config, so unsaved edits are replaced.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.ServiceProcess;
using System.Windows.Forms;
using SOLRETOR.LObject.API;

namespace SOLRETOR.LObject.API.Config
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// ServiceController finds the service by this exact name; if it is not installed, each
        /// tick shows the error instead of a state.
        /// </summary>
        private const string SERVICE_NAME = "SOLRETOR_LObject_API";
        private const string CONFIG_FILE_NAME = "appsettings.json";
        private static readonly TimeSpan SERVICE_TIMEOUT = TimeSpan.FromSeconds(30);

        private readonly ServiceController _serviceController;
        /// <summary>
        /// This is the Windows Forms timer, so Tick runs on the UI thread and may touch controls
        /// directly.
        /// </summary>
        private readonly Timer _timer;

        /// <summary>
        /// Shared state: filled at startup, written by save, and read for the port in the URLs and
        /// for the saved catalog in LoadDatabases.
        /// </summary>
        private readonly ConfigManager _config = new ConfigManager(CONFIG_FILE_NAME);

        public MainForm() {
            InitializeComponent();


            pbLogoBilgi.Image = pbLogoDbBilgi.Image = SystemIcons.Information.ToBitmap();

            _serviceController = new ServiceController(SERVICE_NAME);

            // Until the first tick, one second after Start, the menu and group boxes keep their
            // designer state, which is mostly disabled.
            _timer = new Timer();
            _timer.Tick += _timer_OnTick;
            _timer.Interval = 1000;
            _timer.Start();

            InitializeComponents();
        }

        private void InitializeComponents() {
            _config.ReadFileIfExists();

            nudPort.Value = _config.Port;

            TbApiKey.Text = _config.ApiKey;

            tbUsername.Text = _config.KullaniciAdi;
            tbPassword.Text = _config.KullaniciParola;

            tbDataSource.Text = _config.LogoSqlDataSource;
            // The list is still empty here, so the saved catalog is selected by LoadDatabases when
            // it finds a matching name.
            cbInitialCatalog.Text = _config.LogoSqlInitialCatalog;
            tbDbUserId.Text = _config.LogoSqlUserId;
            tbDbPassword.Text = _config.LogoSqlPassword;

            // Connection failures are swallowed so the form still opens; the "..." button retries
            // and shows the error. With ConnectTimeout 5, an unreachable server can delay the form
            // by about five seconds.
            try {
                LoadDatabases();
            }
            catch {
                // ignored
            }
        }

        private void BtnApiKeyUret_Click(object sender, EventArgs e) {
            TbApiKey.Text = Utils.GenerateApiKey("api");
        }

        private void BtnApiKeyKopyala_Click(object sender, EventArgs e) {
            // Copy acts on the selection, so selecting all first copies the whole key.
            TbApiKey.SelectAll();
            TbApiKey.Copy();
        }

        private void miOpen_Click(object sender, EventArgs e) {
            // Uses the saved _config.Port, not nudPort, so an unsaved port change is not used
            // here.
            Process.Start(new ProcessStartInfo {
                FileName = $"http://127.0.0.1:{_config.Port}",
                UseShellExecute = true
            });
        }

        /// <summary>
        /// Only Running and Stopped act; in pending or paused states the click does nothing.
        /// </summary>
        private void miStartStopService_Click(object sender, EventArgs e) {
            try {
                if (_serviceController.Status == ServiceControllerStatus.Running) {
                    _serviceController.Stop();
                    // The UI thread blocks until the service reaches Stopped, or at most
                    // SERVICE_TIMEOUT, after which the error is shown. The same applies when waiting
                    // for Running, so a service that fails during startup does not hang the form.
                    _serviceController.WaitForStatus(ServiceControllerStatus.Stopped, SERVICE_TIMEOUT);
                }
                else if (_serviceController.Status == ServiceControllerStatus.Stopped) {
                    // Resets the controls from _config before starting, discarding edits that were
                    // not saved.
                    InitializeComponents();

                    _serviceController.Start();
                    _serviceController.WaitForStatus(ServiceControllerStatus.Running, SERVICE_TIMEOUT);
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void miSave_Click(object sender, EventArgs e) {
            if (string.IsNullOrWhiteSpace(TbApiKey.Text)) {
                MessageBox.Show("Api Key tanımlanmalıdır", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A 31-character key is rejected here; 32 or more passes.
            if (TbApiKey.Text.Length < 32) {
                MessageBox.Show("Api Key yeterli uzunlukta değil", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The designer limits nudPort to 1000..65535, so this cast cannot overflow.
            _config.Port = (int)nudPort.Value;

            _config.ApiKey = TbApiKey.Text;

            _config.KullaniciAdi = tbUsername.Text;
            _config.KullaniciParola = tbPassword.Text;

            _config.LogoSqlDataSource = tbDataSource.Text;
            // With no database list (no server reached) the combo box text is empty, and the saved
            // catalog is kept.
            _config.LogoSqlInitialCatalog = string.IsNullOrEmpty(cbInitialCatalog.Text) ? _config.LogoSqlInitialCatalog : cbInitialCatalog.Text;
            _config.LogoSqlUserId = tbDbUserId.Text;
            _config.LogoSqlPassword = tbDbPassword.Text;

            // The Save item is enabled only while the service is Stopped, so the file is written
            // only then.
            _config.WriteFile();

            MessageBox.Show("Kaydedildi", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// All three items are disabled first and re-enabled only by the matching case: Running
        /// enables Open and Stop, Stopped enables Start and Save, and every other state leaves all
        /// three off.
        /// </summary>
        private void _timer_OnTick(object sender, EventArgs e) {
            miOpen.Enabled = false;
            miStartStopService.Enabled = false;
            miSave.Enabled = false;

            // Status is cached by ServiceController, so without Refresh the tick would keep
            // showing the old state. Status throws when the service is not installed; the menu then
            // stays locked and the error is shown as the state.
            ServiceControllerStatus statusValue;
            try {
                _serviceController.Refresh();
                statusValue = _serviceController.Status;
            }
            catch (InvalidOperationException ex) {
                lblInfo.Text = "Durum: " + ex.Message;
                return;
            }
            var status = "";

            switch (statusValue) {
                case ServiceControllerStatus.ContinuePending:
                    status = "Devam ettiriliyor";
                    break;

                case ServiceControllerStatus.Paused:
                    status = "Duraklatıldı";
                    break;

                case ServiceControllerStatus.PausePending:
                    status = "Duraklatılıyor";
                    break;

                case ServiceControllerStatus.Running:
                    status = "Çalışıyor";

                    miOpen.Enabled = true;
                    miStartStopService.Text = "Durdur";
                    miStartStopService.Enabled = true;
                    break;

                case ServiceControllerStatus.StartPending:
                    status = "Başlatılıyor";
                    break;

                case ServiceControllerStatus.Stopped:
                    status = "Durduruldu";

                    miStartStopService.Text = "Başlat";
                    miStartStopService.Enabled = true;
                    miSave.Enabled = true;
                    break;

                case ServiceControllerStatus.StopPending:
                    status = "Durduruluyor";
                    break;
            }

            // The editable groups follow the same rule as Save, so settings cannot change while
            // the service runs.
            gbAPI.Enabled = statusValue == ServiceControllerStatus.Stopped;
            gbLogo.Enabled = statusValue == ServiceControllerStatus.Stopped;
            gbLogoDb.Enabled = statusValue == ServiceControllerStatus.Stopped;

            gbTest.Enabled = statusValue == ServiceControllerStatus.Running;

            lblInfo.Text = "Durum: " + status;
        }

        /// <summary>
        /// The timer is stopped here so no later tick uses the disposed controller.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e) {
            _serviceController.Dispose();
            _timer.Stop();
            _timer.Dispose();
        }

        private void btnTest_Click(object sender, EventArgs e) {
            Process.Start(new ProcessStartInfo {
                FileName = $"http://127.0.0.1:{_config.Port}/ERP/Firmalar/{nudFirmaNo.Value}/Donemler/{nudDonemNo.Value}",
                UseShellExecute = true
            });
        }

        private void btnDbListele_Click(object sender, EventArgs e) {
            // Only the server is required; empty credentials still reach LoadDatabases.
            if (string.IsNullOrWhiteSpace(tbDataSource.Text)) {
                MessageBox.Show("Sunucu bilgisi girilmelidir.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try {
                LoadDatabases();
            }
            catch (Exception ex) {
                MessageBox.Show("Veritabanları yüklenirken hata oluştu:\n" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Connects to master with SQL login from the form fields and lists databases with state 0,
        /// sorted by name. Items are cleared first, so repeated calls do not duplicate entries;
        /// after an error the list stays empty and save keeps the old catalog.
        /// </summary>
        private void LoadDatabases() {
            cbInitialCatalog.Items.Clear();

            var cnnStrBuilder = new SqlConnectionStringBuilder {
                DataSource = tbDataSource.Text,
                InitialCatalog = "master",
                UserID = tbDbUserId.Text,
                Password = tbDbPassword.Text,
                ConnectTimeout = 5
            };

            using (var cnn = new SqlConnection(cnnStrBuilder.ConnectionString)) {
                // Throws after about five seconds when the server cannot be reached; both callers
                // catch it.
                cnn.Open();

                using (var cmd = new SqlCommand("SELECT name FROM sys.databases WHERE state = 0 ORDER BY name", cnn))
                using (var reader = cmd.ExecuteReader()) {
                    while (reader.Read()) {
                        var dbName = reader.GetString(0);
                        cbInitialCatalog.Items.Add(dbName);
                        // Compares with the saved catalog, not the current combo text, and the
                        // match is exact; with no match nothing is selected.
                        if (_config.LogoSqlInitialCatalog == dbName) {
                            cbInitialCatalog.SelectedIndex = cbInitialCatalog.Items.Count - 1;
                        }
                    }
                }
            }
        }
    }
}
