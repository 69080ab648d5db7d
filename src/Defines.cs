/*
 * Holds shared static settings: a video URL prefix, plus pixel sizes and spacing for the question
 * and answer backgrounds.
 */
using UnityEngine;

public class Defines
{
	//视频地址
	public static string VideoURLPrefix = "http://videos.example/h5demo/";
	//pvp答题题目底图尺寸
	public static int QuestionW = 600;
	public static int QuestionH = 60;
	//pvp答题答案底图尺寸
	public static int ButtonW = 400;
	public static int ButtonH = 60;
	//pvp答题答案底图间距
	public static int ButtonSpacing = 20;
}
