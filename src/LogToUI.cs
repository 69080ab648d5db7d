/*
 * Captures Unity log messages into a capped in-memory line buffer and, once per second, rewrites
 * the whole buffer into a numbered .txt file under a WriteLog folder, so each session gets its own
 * file. Awake hooks logMessageReceived and deletes an earlier outLog.txt. Start picks the session
 * number and starts the WriteLog coroutine, which reschedules itself. A second queue, mWriteTxt,
 * is appended line by line to outLog.txt from Update. GetLastIndex and GetLogFilePathLast find the
 * previous session's file.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LogToUI:MonoBehaviour
{
	public  static LogToUI inst = null;
	private string outpath;

	/// <summary>
	/// These lists are static and filled by the static Log, so lines are kept whenever the game is
	/// playing, even while no instance exists.
	/// </summary>
	static List<string> mLines = new List<string>();
	static List<string> mWriteTxt = new List<string>();
	
	private int logInex;

	private void Awake() 
	{
        inst = this;
        outpath = Application.persistentDataPath + "/outLog.txt";
        if (System.IO.File.Exists(outpath))
        {
            System.IO.File.Delete(outpath);
        }
        Application.logMessageReceived += HandleLog;
	}

	// Use this for initialization
	void Start () {
        string logDir = GetLogDir();
        if (!System.IO.Directory.Exists(logDir))
        {
            System.IO.Directory.CreateDirectory(logDir);
        }
        // Only .txt names that are plain integers, such as 7.txt, are counted. The new file
        // takes the highest number plus one.
        string[] files = System.IO.Directory.GetFiles(logDir);
        // With no numbered files, max stays 0 and the first session writes 1.txt. Files 3.txt and
        // 7.txt give 8.txt.
        int max = 0;
        for (int i = 0; i < files.Length; ++i)
        {
            string file = files[i];
            if (file.Contains(".txt"))
            {
                file = file.Replace("\\", "/");
                int index = file.LastIndexOf("/");
                int lastPoint = file.LastIndexOf(".");
                string temp = file.Substring(index + 1, lastPoint - index - 1);
                int num;
                if (!int.TryParse(temp, out num))
                {
                    continue;
                }
                if (num > max)
                {
                    max = num;
                }
            }
        }
        
        logInex = max + 1;

		StartCoroutine("WriteLog");
	}

	public int GetLastIndex()
	{
		string logDir = GetLogDir();
		string[] files = System.IO.Directory.GetFiles(logDir);
		List<int> indexs = new List<int>();
		
		for (int i = 0; i < files.Length; ++i)
		{
			string file = files[i];
			if (file.Contains(".txt"))
			{
				file = file.Replace("\\", "/");
				int index = file.LastIndexOf("/");
				int lastPoint = file.LastIndexOf(".");
				string temp = file.Substring(index + 1, lastPoint - index - 1);
				int num;
				if (!int.TryParse(temp, out num))
				{
					continue;
				}
				indexs.Add(num);
			}
		}
		
		// Sorts ascending by swapping any later, smaller value forward.
		for (int i = 0; i < indexs.Count - 1; ++i)
		{
			for (int j = i + 1; j < indexs.Count; ++j)
			{
				int a = indexs[i];
				int b = indexs[j];
				if (a > b)
				{
					indexs[j] = a;
					indexs[i] = b;
				}
			}
		}
		
		// Scanning from the largest down returns the newest number below this session's. For
		// example, files 1, 2 and 5 with logInex 5 give 2. With fewer than two numbered files the
		// result is -1.
		if (indexs.Count > 1)
		{
			for (int i = indexs.Count - 1; i >= 0; --i)
			{
				int a = indexs[i];
				if (a < logInex)
				{
					return a;
				}
			}
		}
		
		return -1;
	}

	void OnDestroy()
	{
	    inst = null;
	}

    // Update is called once per frame
    void Update()
    {
        if (mWriteTxt.Count > 0)
        {
            // Loops over a copy, so removing each written message from the list does not shift the
            // indices being read.
            string[] lst = mWriteTxt.ToArray();
            for (int i = 0; i < lst.Length; ++i)
            {
                string msg = lst[i];
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(outpath, true, System.Text.Encoding.UTF8))
                {
                    sw.WriteLine(msg);
                }
                mWriteTxt.Remove(msg);
            }
        }
    }


    void HandleLog(string logString, string stackTrace, LogType type)
    {
		
		LogToUI.Log(logString);
        // Stack traces are kept only for errors and exceptions.
        if (type == LogType.Exception || type == LogType.Error)
        {
            LogToUI.Log(stackTrace);
        }
    }
    public static void Log(params object[] objs)
    {
        string text = "";
        for (int i = 0; i < objs.Length; ++i)
        {
            if (i == 0)
            {
                text += objs[i].ToString();
            }
            else
            {
                text += ", " + objs[i].ToString();
            }
        }
        if (Application.isPlaying)
        {
            // Drops the oldest line first, so the buffer tops out at 5001 lines: at 5001, 5001 >
            // 5000 removes one line and the add restores 5001.
            if (mLines.Count > 5000)
            {
                mLines.RemoveAt(0);
            }

            mLines.Add(text.Substring(0));
        }
    }

    private string GetLogDir()
    {
        return string.Format("{0}/WriteLog", brivetor.ResourcesMgr.PersistentDataPath);
    }

	public string GetLogFilePath()
	{
		return GetLogDir() + "/" + logInex + ".txt";
	}

	public string GetLogFilePathLast()
	{
		int index = GetLastIndex();
		if(index > -1)
		{
			return GetLogDir() + "/" + index + ".txt";
		}
		return string.Empty;
	}

	IEnumerator WriteLog()
	{
		yield return new WaitForSeconds(0.1f);
		
		string logDir = GetLogDir();
		if (!System.IO.Directory.Exists(logDir))
		{
			System.IO.Directory.CreateDirectory(logDir);
		}
		//删除一天以上的日志
		string[] files = System.IO.Directory.GetFiles(logDir);
		// Only files whose names contain .log and whose creation time is over 24 hours old are
		// deleted. The numbered session files end in .txt.
		for (int i = 0; i < files.Length; ++i)
		{
			string file = files[i];
			if (file.Contains(".log"))
			{
				System.IO.FileInfo f = new System.IO.FileInfo(file);
				System.DateTime now = System.DateTime.Now;
				double span = (now - f.CreationTime).TotalSeconds;
				//大于一天的日志文件丢弃
				if (span > 60 * 60 * 24)
				{
					System.IO.File.Delete(file);
				}
			}
		}

		System.Text.StringBuilder builder = new System.Text.StringBuilder();
		
		for (int i = 0; i < mLines.Count; ++i)
		{
			string line = mLines[i];
			builder.Append(line);
			builder.Append("\r\n");
		}
		string text = builder.ToString();
		string filePath = GetLogFilePath();
		
		// FileMode.Create truncates, so each pass replaces the file with the full current buffer
		// rather than appending to it.
		System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create);
		System.IO.StreamWriter sw = new System.IO.StreamWriter(fs, new System.Text.UTF8Encoding(false));
		sw.Write(text);
		sw.Close();
		fs.Close();

		yield return new WaitForSeconds(1);
		
		// Restarting by name after a one-second wait makes the write repeat for as long as this
		// component runs coroutines.
		StartCoroutine("WriteLog");
	}

	void OnGUI()
	{
		
	}
}
