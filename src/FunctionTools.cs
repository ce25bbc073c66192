/*
 * Static helpers that convert times to and from Unix-style numbers, turn backslash-u escape
 * sequences into text, build JSON strings by concatenation and split strings with a regular
 * expression. The JSON builders do no escaping, so keys and values must already be valid where
 * they are inserted.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Text;
using System.Text.RegularExpressions;
public class FunctionTools
{
    public static long DateTimeToUnixTime(DateTime dateTime)
    {
        // The start is the epoch shifted eight hours later and given the input's Kind, so the
        // input is read as a clock eight hours ahead of UTC. An input one second after that start
        // gives 1000.
        DateTime startTime = new DateTime(1970, 1, 1, 8, 0, 0, dateTime.Kind);
        return Convert.ToInt64((dateTime - startTime).TotalMilliseconds);
    }

	public static long DateTimeToUnixTimeTen( DateTime dateTime )
	{
		DateTime startTime = new DateTime( 1970, 1, 1, 8, 0, 0, dateTime.Kind );
		// Uses the same start as DateTimeToUnixTime but counts seconds; Convert.ToInt64 rounds any
		// fraction to the nearest whole number.
		return Convert.ToInt64(( dateTime - startTime ).TotalSeconds);
	}
	public static DateTime UnixTimeToDateTime(string dateTime)
	{
		DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0));
		// Appending four zeros multiplies by 10,000, turning milliseconds into 100-nanosecond
		// ticks. For example, 1500 becomes 15,000,000 ticks, which is 1.5 seconds after the epoch
		// converted to local time. Non-numeric text makes long.Parse throw.
		long lTime = long.Parse(dateTime + "0000");
		TimeSpan toNow = new TimeSpan(lTime); 
		return startTime.Add(toNow);
	}

    ///获取Unicode编码的中文字符串
	public static string UnicodeToString(string s_UnicodeStr)
	{
		string result = string.Empty;
		MatchCollection matchs = Regex.Matches (s_UnicodeStr, @"\\u([\w]{2})([\w]{2})", RegexOptions.IgnoreCase);
		byte[] bts = new byte[2];
		foreach (Match m in matchs) {
			bts[0] = (byte)int.Parse(m.Groups[2].Value, System.Globalization.NumberStyles.HexNumber);
			bts[1] = (byte)int.Parse(m.Groups[1].Value, System.Globalization.NumberStyles.HexNumber);
			result += Encoding.Unicode.GetString (bts);
		}
		return result;
	}

    /// <summary>
    /// 拼接Json
    /// </summary>
    /// <param name="s_Name"></param>
    /// <param name="array_Fields"></param>
    /// <returns></returns>
    public static string JsonDateCombination(string s_Name,Dictionary<string,string> array_Fields,string[] s_SpecialString=null)
    {
        string initialJson = string.Empty;
        string valueJson = string.Empty;
        int times = 0;
        // With a name, values are inserted raw and wrapped as an object under that name, so name n
        // with a=1 and b=2 gives {"n":{"a":1,"b":2}}.
        if (s_Name != null)
        {
            foreach (KeyValuePair<string, string> field in array_Fields)
            {
                valueJson += "\"" + field.Key + "\"" + ":" + field.Value;
                // times counts the fields written so far, so a comma follows every field except
                // the last.
                if (times < (array_Fields.Count-1))
                {
                    valueJson += ",";
                }
                times++;
            }
            initialJson = "{" + "\"" + s_Name + "\"" + ":" + "{" + valueJson + "}" + "}";
        }
        else
        {
            foreach (KeyValuePair<string, string> field in array_Fields)
            {
                // Without a name, values are quoted unless the key equals s_SpecialString[0] or,
                // when present, s_SpecialString[1]. Fields a=x and b=[1] with special key b give
                // {"a":"x","b":[1]}. An empty s_SpecialString array throws when index 0 is read.
                if(s_SpecialString!=null)
                {
                    if(field.Key!=s_SpecialString[0])
                    {
                        if(s_SpecialString.Length>=2)
                        {
                            if(field.Key!=s_SpecialString[1])
                                valueJson += "\"" + field.Key + "\"" + ":" + "\"" + field.Value + "\"";
                            else
                                valueJson += "\"" +field.Key + "\"" + ":" + field.Value;
                        }
                        else
                        {
                            valueJson += "\"" + field.Key + "\"" + ":" + "\"" + field.Value + "\"";
                        }
                   }
                    else
                    {
                        valueJson += "\"" + field.Key + "\"" + ":" + field.Value;
                    }
                }
                else
                {
                    valueJson += "\"" +field.Key + "\"" + ":" + "\"" +  field.Value + "\"";
                }
                if (times < (array_Fields.Count-1))
                {
                    valueJson += ",";
                }
                times++;
            }
            initialJson = "{" + valueJson + "}";
        }
        return initialJson;
    }

    public static string JsonDateCombination(Dictionary<string, string> array_Fields)
    {
        string initialJson = string.Empty;
        string valueJson = string.Empty;
        int times = 0;
        foreach (KeyValuePair<string, string> field in array_Fields)
        {
            // Every value is inserted raw, so each must already be a JSON literal such as 1, true
            // or a quoted string.
            valueJson += "\"" + field.Key + "\"" + ":" + field.Value;
            if (times < (array_Fields.Count - 1))
            {
                valueJson += ",";
            }
            times++;
        }
        initialJson = "{" + valueJson + "}";
        
        return initialJson;
    }

    /// <summary>
    /// 拼接Json
    /// </summary>
    /// <param name="array_Fields"></param>
    /// <returns></returns>
    public static string SpecialJsonCombination(Dictionary<string, string> array_Fields, string[] s_SpecialString = null)
    {
        string initialJson = string.Empty;
        string valueJson = string.Empty;
        int times = 0;
        foreach (KeyValuePair<string, string> field in array_Fields)
        {
            if (s_SpecialString != null)
            {
                // Only s_SpecialString[0] is checked here. That key's value is inserted raw, and
                // all other values are quoted.
                if (field.Key != s_SpecialString[0])
                {
                    valueJson += "\"" + field.Key + "\"" + ":" + "\"" + field.Value + "\"";
                }
                else
                {
                    valueJson += "\"" + field.Key + "\"" + ":" + field.Value;
                }
            }
            else
            {
                valueJson += "\"" + field.Key + "\"" + ":" + "\"" + field.Value + "\"";
            }
            if (times < (array_Fields.Count - 1))
            {
                valueJson += ",";
            }
            times++;
        }
        initialJson = "{" + valueJson + "}";
        return initialJson;
    }
	
	///获取无解析utf8编码的中文字符串
    public static string get_utf8( string unicodeString ) 
    { 
		UTF8Encoding utf8 = new UTF8Encoding(); 
		Byte[] encodedBytes = utf8.GetBytes(unicodeString); 
		// Round-trips the text through UTF-8. Valid text comes back unchanged, while an unpaired
		// surrogate is replaced with U+FFFD.
		string decodedString = utf8.GetString(encodedBytes); 
		return decodedString; 
	}

    public static string[] ClipString(string s_ClipPoint, string s_String)
    {
        // s_ClipPoint is a regular expression, so characters such as . or | act as regex syntax.
        // Splitting a,b on a comma gives a and b.
        return Regex.Split(s_String, s_ClipPoint, RegexOptions.IgnoreCase);
    }
}
