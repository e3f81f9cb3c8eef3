using System;
using System.Collections.Generic;
using System.IO;

namespace MustahsilOdeme
{
    /// <summary>
    /// Plain INI text: [Section] lines followed by Key=Value lines. A missing file, section or
    /// key reads as "".
    /// </summary>
    public class IniFile
    {
        string Path;

        public IniFile(string IniPath)
        {
            Path = IniPath;
        }

        List<string> Satirlar()
        {
            return File.Exists(Path) ? new List<string>(File.ReadAllLines(Path)) : new List<string>();
        }

        // Index of the Key line in Section, or -1; bolumsonu is the last line of the section, or
        // -1 when the section is missing.
        static int Bul(List<string> satirlar, string Section, string Key, out int bolumsonu)
        {
            string bolum = null;
            bolumsonu = -1;
            for (int i = 0; i < satirlar.Count; i++)
            {
                string s = satirlar[i].Trim();
                if (s.StartsWith("[") && s.EndsWith("]")) bolum = s.Substring(1, s.Length - 2);
                if (!Section.Equals(bolum, StringComparison.OrdinalIgnoreCase)) continue;
                if (s.Length > 0) bolumsonu = i;
                int esit = s.IndexOf('=');
                if (esit > 0 && s.Substring(0, esit).Trim().Equals(Key, StringComparison.OrdinalIgnoreCase)) return i;
            }
            return -1;
        }

        public string Read(string Section, string Key)
        {
            List<string> satirlar = Satirlar();
            int i = Bul(satirlar, Section, Key, out _);
            return i == -1 ? "" : satirlar[i].Substring(satirlar[i].IndexOf('=') + 1).Trim();
        }

        public void Write(string Section, string Key, string Value)
        {
            List<string> satirlar = Satirlar();
            int i = Bul(satirlar, Section, Key, out int bolumsonu);
            if (i != -1) satirlar[i] = Key + "=" + Value;
            else if (bolumsonu != -1) satirlar.Insert(bolumsonu + 1, Key + "=" + Value);
            else satirlar.AddRange(new[] { "[" + Section + "]", Key + "=" + Value });
            File.WriteAllLines(Path, satirlar);
        }
    }
}
