/*
 * Holds one measuring point's channels, each sized to the header's sample length and given a wave
 * window from 0 to the full record length. The spectrum methods empty each channel's frequency
 * lists and refill them through the shared CVMIAlogrithm instance. The maximum methods store each
 * channel's peak and its index, and getYlimit takes the largest over the first three channels.
 * Frequency maxima read fData, so getSpectrumData must run before getFreqMax or getYlimit.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvoBex
{
   internal class CVMIPointData
    {
       public static readonly int ChannelCount = 4;//4通道

       public float distance ; //距离
       public float heightGap ;//高差

       public float maxVectorVelocity;

       public float maxYval ;//max 通道速度k数据
       public float maxFYval ;//max 通道速度f数据

       public string pointName ="";
       public List<CVMIChannel> chns = new List<CVMIChannel>();

       private int fftLen;
       private int sampleLen;
       private CFileInfo fileInfo;
       private CVMIAlogrithm alogrithm = new CVMIAlogrithm();

       public CVMIPointData(CFileInfo fi)
        {
            fileInfo = fi;
            sampleLen = fileInfo.sampleLen;
            fftLen = getSuitableFFTLen(sampleLen);
            for (int i = 0; i<ChannelCount; i++)
            {
                CVMIChannel xchn = new CVMIChannel(i,sampleLen);
                xchn.m_wavePartStartTime = 0;
                xchn.m_wavePartEndTime = fileInfo.m_recordTLen;
                this.chns.Add(xchn);
            }
        }

       /// <summary>
       /// Counts halvings until the value drops into (1e-11, 1): 65536 reaches 0.5 after 17
       /// halvings, and the 0.5 case takes one back, giving 16; 1000 reaches 0.977 after 10, giving
       /// 10.
       /// </summary>
       public int getSuitableFFTLen(int sampleLen)
       {
           float dest1 = Convert.ToSingle(sampleLen);
           int l_sel = 0;
           do
           {
               dest1 = dest1 / 2;
               l_sel++;
               if(dest1==0.5f)
               {
                   l_sel--;
               }
           }
           while (!(dest1 < 1.0f) || !(dest1 > (1e-11)));

           return l_sel;
       }

        public void getSpectrumData()
       {
           for (int i =0;i<ChannelCount;i++)
           {
               getSpectrumData(i);
           }
       }
        /// <summary>
        /// 获取Y轴上限
        /// </summary>
        public void getYlimit()
        {
            this.maxYval = this.getTimMax(0);
            if (this.maxYval < this.getTimMax(1))
            {
                this.maxYval = this.getTimMax(1);
            }
            if (this.maxYval < this.getTimMax(2))
            {
                this.maxYval = this.getTimMax(2);
            }
            this.maxFYval = this.getFreqMax(0);
            if (this.maxFYval < this.getFreqMax(1))
            {
                this.maxFYval = this.getFreqMax(1);
            }
            if (this.maxFYval < this.getFreqMax(2))
            {
                this.maxFYval = this.getFreqMax(2);
            }//获取Y轴上限
        }

       public void getSpectrumData(int chnId)
       {
           CVMIChannel xyz = chns[chnId];
           // The output lists are emptied first so that no earlier spectrum stays in them.
           xyz.fData.Clear();
           xyz.fImgData.Clear();
           xyz.fRealData.Clear();
           alogrithm.getSpectrumData(xyz.tSrcData, fftLen,ref xyz.fData,ref xyz.fRealData,ref xyz.fImgData,1);
       }

       /// <summary>
       /// Same as the single-argument overload, but it transforms the caller's data with the
       /// caller's length instead of tSrcData and fftLen.
       /// </summary>
       public void getSpectrumData(int chnId, List<float> tdata,int Flen)
       {
           CVMIChannel xyz = chns[chnId];
           xyz.fData.Clear();
           xyz.fImgData.Clear();
           xyz.fRealData.Clear();
           alogrithm.getSpectrumData(tdata, Flen, ref xyz.fData, ref xyz.fRealData, ref xyz.fImgData, 1);

       }

       
       public float getTimMax(int chnId)
       {
            float xMaxVelocity = 0;
            // An out-of-range channel id returns 0 and leaves no channel changed.
            if (chnId>= chns.Count)
            {
                return xMaxVelocity;
            }
            chns[chnId].m_MaxVelocitySeq = alogrithm.getMax(this.chns[chnId].tData, this.chns[chnId].tData.Count, out xMaxVelocity);
            chns[chnId].m_MaxVelocity = xMaxVelocity;
            return xMaxVelocity;
       }
       public float getFreqMax(int chnId)
       {
           float xMaxVelocity =0.0f;
           if (chnId>= chns.Count)
           {
               return xMaxVelocity;
           }
           // The search length is the channel's time-domain sample count, not the length of fData.
           chns[chnId].m_FMaxVelocitySeq = alogrithm.getMax(chns[chnId].fData, chns[chnId].tData.Count, out xMaxVelocity);
           chns[chnId].m_FMaxVelocity = xMaxVelocity;
           return xMaxVelocity;
       }

    }
}
