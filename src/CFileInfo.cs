/*
 * Holds the acquisition header settings and per-channel parameter objects, with derived timing
 * values in milliseconds; the constructor adds one CXyzParam per channel except the last, three
 * while ChannelCount is 4.
 */
using System.Collections.Generic;

namespace ZalvoBex
{
    internal class CFileInfo
    {
        public string fileType ="VELDADEX-VMI";
        public int fileVer =100;
        public string prjName = "VELDADEX";
        public string testTime = "";
        public int triggerMode =0 ;
        public int triggerlevel = 2; 
        public int sampleLen =65536;
        public float sampleFreq = 32768.000f;
        public float recordTime = 0f; 
        public float vect = 0f; 
        public List<CXyzParam> chnsParam = new List<CXyzParam>(); 

        public CFileInfo(){
            for (int i=0;i<CVMIPointData.ChannelCount-1;i++){
                chnsParam.Add(new CXyzParam());
            }
        }

        public float m_recordTLen
        {
            get
            {
                // Record length in ms; the defaults give 65536 / 32768 * 1000 = 2000 ms.
                return this.sampleLen / this.sampleFreq * 1000f;//波形长度
            }
        }
        public float m_sampleInterval
        {
            get
            {
               // Milliseconds between samples; the defaults give 1000 / 32768 ≈ 0.0305 ms.
               return 1000.0f / this.sampleFreq;//采样间隔
            }
        }
    }
}
