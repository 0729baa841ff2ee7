/// <summary>
/// Opens the game's save menu whenever the configured key is pressed, with F10 as the default.
/// </summary>
public class SaveAnywhere : GTA.Script
{
    private System.Windows.Forms.Keys _SaveKey;

    private System.Windows.Forms.Keys SaveKey
    {
        get { return _SaveKey; }
        set { _SaveKey = value; }
    }

    public SaveAnywhere()
    {
        KeyDown += OnKeyDown;
        // Without a settings file, F10 is written and saved so the file has an editable SAVEKEY
        // entry; the read below still falls back to F10.
        if (!System.IO.File.Exists(Settings.Filename))
        {
            Settings.SetValue("SAVEKEY", System.Windows.Forms.Keys.F10);
            Settings.Save();
        }

        SaveKey = Settings.GetValueKey("SAVEKEY", System.Windows.Forms.Keys.F10);
    }

    private void OnKeyDown(object sender, GTA.KeyEventArgs e)
    {
        if (e.Key == SaveKey)
        {
            GTA.Game.ShowSaveMenu();
        }
    }
}
