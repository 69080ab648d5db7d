/*
 * Buffers log lines in memory and writes them in batches to a text file under the persistent data
 * folder. Log collects lines and calls WriteAllLog once 80 are held. WriteAllLog opens the stream
 * through Create, writes every buffered line with a CRLF ending, clears the buffer and closes the
 * stream again, so no file handle stays open between batches. Create runs InitLog once, which
 * prepares the WriteLog folder and prunes old log files, and then fixes one timestamped file name
 * per instance.
 */
#define UNITY_EDITOR
using UnityEngine;
using System;
using System.Text;
using System.IO;
using System.Collections.Generic;
using System.Globalization;

public class LogSave
{
    private StreamWriter streamWriter = null;
    private string folderPath = null;
    private string filePath = null;
    /// <summary>
    /// Guards InitLog so the folder setup and cleanup run once per instance.
    /// </summary>
    private bool IsRead;
    [HideInInspector]
    private List<string> sLogTxt = new List<string>();
    /// <summary>
    /// Starts true so the first WriteAllLog reaches Create; InitLog sets it false when the
    /// persistent path is empty, and later WriteAllLog calls then return at once.
    /// </summary>
    private bool IsSDCardPath = true;

    public LogSave()
    {
    }

    public void Log(string str)
    {
        sLogTxt.Add(str);
        // The buffer is written out when it reaches 80 lines; fewer lines stay in memory until
        // WriteAllLog is called directly.
        if (sLogTxt.Count >= 80)
        {
            WriteAllLog();
        }
    }

    bool Create()
    {
        if (streamWriter != null) return true;

        InitLog();

        
        // filePath is set once per instance, so the first open uses FileMode.Create and every
        // later open appends to that same file.
        bool newFile = false;
        if (filePath == null)
        {
            string time = System.DateTime.Now.ToString("yyyyMMdd_HHmmss");
            filePath = string.Format("{0}/brivetor_log_{1}.txt", folderPath, time);
            newFile = true;
        }

        try
        {
            FileStream fs = null;
            if (newFile)
            {
                fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
            }
            else
            {
                fs = new FileStream(filePath, FileMode.Append, FileAccess.Write);
            }
            
            streamWriter = new StreamWriter(fs);
        }
        catch(Exception)
        {
            // streamWriter stays null here; WriteAllLog then returns before clearing the buffer,
            // so the lines wait for the next attempt.
            return false;
        }
        return true;
    }

    public void InitLog()
    {
        if (IsRead == true) return;
        IsRead = true;
        // The folder path is built before the empty-path check, so an empty path gives
        // '/WriteLog'.
        folderPath = string.Format("{0}/WriteLog",brivetor.ResourcesMgr.PersistentDataPath);
        if (string.IsNullOrEmpty(brivetor.ResourcesMgr.PersistentDataPath))
        {
            Debug.LogError("PersistentDataPath is null !!!");
            IsSDCardPath = false;
            return;
        }
        IsSDCardPath = true;

        if (!Directory.Exists(folderPath))
        {
            try
            {
                Directory.CreateDirectory(folderPath);
            }
            catch (Exception e)
            {
                Debug.LogError("CreateDirectory fail !!!" + e);
            }
        }
        else
        {
            // Old files are pruned only when the folder already existed; a newly created folder is
            // left as is.
            DirectoryInfo dir = new DirectoryInfo(folderPath);
            string dateText = string.Empty;
            DateTime currentTime = System.DateTime.Now;
            FileInfo[] files = dir.GetFiles("*.txt");

            foreach (FileInfo file in files)
            {
                if (!file.Name.Contains("brivetor"))
                    continue;

                // Reads the eight characters after the name prefix as the yyyyMMdd date, e.g.
                // "brivetor_log_20240101_..." yields the date text; a matching name shorter than
                // 21 characters throws here.
                dateText = file.Name.Substring(13, 8);
                if (!string.IsNullOrEmpty(dateText))
                {
                    Debug.Log("dateText===" + dateText);
                    DateTime dateTime = DateTime.ParseExact(dateText, "yyyyMMdd", CultureInfo.CurrentCulture);
                    int day = (currentTime - dateTime).Days;
                    // Days counts whole days, so a file dated seven days back gives 7 and is
                    // deleted, while one dated five days back gives 5 and is kept; eight
                    // characters that are not a yyyyMMdd date make ParseExact throw.
                    if (day > 5)
                    {
                        File.Delete(file.FullName);
                    }
                }
            }
        }
    }

    public void WriteAllLog()
    {
        if (IsSDCardPath == false) return;
        if (sLogTxt.Count > 0)
        {
            if (streamWriter == null)
            {
                Create();
            }
            if (streamWriter == null)
            {
                Debug.LogError("debug.cs streamWriter still is null!!!");
                return;
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < sLogTxt.Count; i++)
            {
                sb.Append(sLogTxt[i] + "\r\n");
            }
            sLogTxt.Clear();
            string str = sb.ToString();
            if (!string.IsNullOrEmpty(str))
            {
                streamWriter.Write(str);
            }
            Close();
        }
        
    }

    void Close()
    {
        // Closing flushes the text to disk, and the null makes the next WriteAllLog reopen the
        // file in append mode.
        streamWriter.Close();

        streamWriter = null;
    }
}
