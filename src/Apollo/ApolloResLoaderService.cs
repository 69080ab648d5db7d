/*
 * Reads table records from binary data that starts with a fixed 140-byte header, held either in a
 * memory buffer or in a file on disk. The header is parsed first, and its version field picks the
 * record layout. One layout uses fixed records of iUnit bytes, read with load. The other prefixes
 * each record with a 4-byte size, and the record is read with unpack. LoadTdrBin walks every
 * record of a whole buffer, GetRecordByIndex seeks one record in a file, and the list overload
 * repeats that lookup for each index.
 */
using System;
using System.Collections.Generic;
using System.Net;
using ApolloTdr.NonTlv;
using System.IO;


namespace Apollo
{
    /// <summary>
    /// Apollo 表格加载管理类
    /// </summary>
    public class ApolloResLoaderService : IApolloResLoaderService, IApolloServiceBase
    {
        /// <summary>
        /// The private constructor makes this the only instance; the class holds no instance
        /// fields, so calls share no state.
        /// </summary>
        public static readonly ApolloResLoaderService Instance = new ApolloResLoaderService();
        private ApolloResLoaderService()
        {
        }

        private const int HEADSIZE = 140;    //定长包头长度

        private const int HOSTDATA = 0;      //本地数据，定长
        private const int NETDATA = 1;       //网络数据，不定长

        /// <summary>
        /// tbus 数据加载（TResHeadAll) 一次性读取所有表格
        /// </summary>
        /// <typeparam name="T">数据类型</typeparam>
        /// <param name="assetBuffer">表格数据</param>
        /// <param name="records">表格记录列表</param>
        /// <returns>true/false</returns>
        public bool LoadTdrBin<T>(byte[] assetBuffer, ref List<T> records) where T : tsf4g_csharp_interface, new()
        {
            if (assetBuffer == null)
            {
                return false;
            }

            // The list is replaced before any header check, so on a later failure the caller gets
            // an empty or partly filled list rather than its old contents.
            records = new List<T>();

            int iBufLen = assetBuffer.Length;

            // A buffer no longer than the header holds no records; exactly 140 bytes returns
            // false.
            if (iBufLen <= HEADSIZE)
            {
                return false;
            }

            TdrReadBuf tBuf = new TdrReadBuf();

            tBuf.set(ref assetBuffer, assetBuffer.Length);

            ResConv.TResHeadAll tResHeadAll = new ResConv.TResHeadAll();

            // The header is parsed from offset 0 of the whole buffer, and its count, unit size and
            // version drive the rest.
            TdrError.ErrorType iRet = tResHeadAll.load(ref tBuf, 0);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return false;
            }

            //获取文件记录头信息
            int iCount = (int)tResHeadAll.stResHead.iCount;
            int iUnit = (int)tResHeadAll.stResHead.iUnit;
            int iResVersion = (int)tResHeadAll.stResHead.iResVersion;

            TdrReadBuf tReadBuf = new TdrReadBuf();

            tReadBuf.set(ref assetBuffer, iBufLen);

            int begin = HEADSIZE;

            if (iResVersion == HOSTDATA)
            {
                for (int i = 0; i < iCount; ++i)
                {
                    // In the fixed layout record i sits at 140 + i * iUnit; with iUnit 32, record
                    // i = 2 starts at 204.
                    tReadBuf.setPosition(begin);

                    T record = new T();

                    iRet = record.load(ref tReadBuf, 0);

                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return false;
                    }

                    records.Add(record);

                    begin += iUnit;
                }

                return true;
            }
            else if (iResVersion == NETDATA)
            {
                for (int i = 0; i < iCount; ++i)
                {
                    int iSize = 0;

                    tReadBuf.setPosition(begin);
                    // Reading the 4-byte length moves the reader past it, so unpack starts at the
                    // record body.
                    tReadBuf.readInt32(ref iSize);

                    T record = new T();

                    iRet = record.unpack(ref tReadBuf, 0);

                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return false;
                    }

                    records.Add(record);

                    // Skip the body plus its 4-byte prefix: with sizes 10 and 20, records start at
                    // 140, 154 and 178.
                    begin += iSize + 4;
                }

                return true;
            }

            // Any other version value yields false, leaving an empty list.
            return false;
        }

        public bool GetRecordByIndex<T>(string filePath, int index, ref T record) where T : tsf4g_csharp_interface, new()
        {
            // A negative index fails before record is touched; otherwise record is replaced even
            // if a later step fails.
            if (index < 0)
            {
                return false;
            }

            record = new T();

            FileStream iFile = new FileStream(filePath, FileMode.Open, FileAccess.Read);

            if (iFile.Length <= HEADSIZE)
            {
                iFile.Close();
                return false;
            }

            byte[] unitbuf = new byte[4];

            int iUnit = 0;

            byte[] headbuf = new byte[HEADSIZE];

            // Only the header bytes are read and parsed here; the record count is checked only for
            // the fixed layout.
            iFile.Read(headbuf, 0, HEADSIZE);

            TdrReadBuf tBuf = new TdrReadBuf();
            tBuf.set(ref headbuf, headbuf.Length);
            ResConv.TResHeadAll tResHeadAll = new ResConv.TResHeadAll();

            TdrError.ErrorType iRet = tResHeadAll.load(ref tBuf, 0);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                iFile.Close();

                return false;
            }

            int iResVersion = (int)tResHeadAll.stResHead.iResVersion;

            long seek = iFile.Seek(HEADSIZE, SeekOrigin.Begin);

            if (iResVersion == HOSTDATA)
            {
                int iCount = (int)tResHeadAll.stResHead.iCount;

                iUnit = (int)tResHeadAll.stResHead.iUnit;

                if (index >= iCount)
                {
                    iFile.Close();
                    return false;
                }

                // The seek is relative to the end of the header, so index 3 with iUnit 32 lands at
                // 140 + 96 = 236.
                iFile.Seek((long)(index * iUnit), SeekOrigin.Current);

                byte[] buff = new byte[iUnit];

                iFile.Read(buff, 0, iUnit);

                iFile.Close();

                TdrReadBuf tReadBuf = new TdrReadBuf();

                tReadBuf.set(ref buff, iUnit);

                iRet = record.load(ref tReadBuf, 0);

                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return false;
                }
                return true;
            }
            else if (iResVersion == NETDATA)
            {
                // The first record's size prefix is stored most-significant byte first, so on
                // little-endian hosts its bytes are swapped to get the host value.
                iFile.Read(unitbuf, 0, 4);

                iUnit = BitConverter.ToInt32(unitbuf, 0);

                if (BitConverter.IsLittleEndian)
                {
                    iUnit = IPAddress.HostToNetworkOrder(iUnit);
                }

                seek = iFile.Position;

                // Each pass skips the current body and reads the next record's size prefix, so
                // after index passes the stream sits at the wanted body and iUnit holds its size.
                while ((index--) > 0)
                {
                    seek = iFile.Seek(iUnit, SeekOrigin.Current);

                    // Landing exactly at the end of the file means no further record exists, so
                    // the index is out of range.
                    if (seek == iFile.Length)
                    {
                        iFile.Close();
                        return false;
                    }

                    iFile.Read(unitbuf, 0, 4);

                    // Reversing the bytes turns the stored big-endian prefix into the value
                    // BitConverter expects on a little-endian host.
                    Array.Reverse(unitbuf);

                    iUnit = BitConverter.ToInt32(unitbuf, 0);
                }

                byte[] buff = new byte[iUnit];

                iFile.Read(buff, 0, iUnit);

                iFile.Close();

                TdrReadBuf tReadBuf = new TdrReadBuf();

                tReadBuf.set(ref buff, iUnit);

                iRet = record.unpack(ref tReadBuf, 0);

                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return false;
                }

                return true;
            }

            iFile.Close();

            return false;
        }

        public bool GetRecordByIndex<T>(string filePath, List<int> indexs, ref List<T> records) where T : tsf4g_csharp_interface, new()
        {
            // A null or empty index list counts as failure and leaves records unchanged.
            if (indexs == null || indexs.Count == 0)
            {
                return false;
            }

            records = new List<T>();

            for (int i = 0; i < indexs.Count; ++i)
            {
                T record = new T();

                // Each index reopens and reads the file separately; the first failing index stops
                // the loop, leaving records with only the entries read before it.
                if (!GetRecordByIndex(filePath, indexs[i], ref record))
                {
                    return false;
                }
                else
                {
                    records.Add(record);
                }
            }

            return true;
        }
    }
}
