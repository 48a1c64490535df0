/*
 * Loads three view settings from app.cfg in the application directory, one value per line in a
 * fixed order. If the file is missing, it is first written with the defaults 1.0, 10 and 10. Save
 * writes the fields back in the same order, so the file and the reading order must match.
 */
using System;
using System.IO;

namespace ZalvoBex
{
    class CVMISysConfig
    {
        private String configFilePath = AppDomain.CurrentDomain.BaseDirectory + "app.cfg";
        public float waveMultipleUnit;
        public int waveMoveLRStep;
        public int waveMoveUDStep;

        public CVMISysConfig()
        {
            if(!File.Exists(configFilePath))
            {
                FileStream fs1 = File.Open(configFilePath, FileMode.Create);
                StreamWriter sw1 = new StreamWriter(fs1);
                sw1.WriteLine(1.0f);
                sw1.WriteLine(10);
                sw1.WriteLine(10);
                sw1.Close();
                fs1.Close();
            }
            //读取配置文件
            StreamReader sr = new StreamReader(configFilePath);
            // A missing or malformed line makes Parse throw; the exception propagates after
            // finally closes the reader.
            try
            {
                waveMultipleUnit = float.Parse(sr.ReadLine());
                waveMoveLRStep = int.Parse(sr.ReadLine());
                waveMoveUDStep = int.Parse(sr.ReadLine());
            }
            catch(Exception)
            {
                throw;
            }
            finally
            {
                sr.Close();
            }
        }

        public void Save()
        {
            // Overwrites the whole file rather than appending to it.
            StreamWriter sw = new StreamWriter(configFilePath);
            sw.WriteLine(waveMultipleUnit);
            sw.WriteLine(waveMoveLRStep);
            sw.WriteLine(waveMoveUDStep);
            sw.Close();
        }
    }

}
