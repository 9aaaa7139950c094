using System;
using System.Text.RegularExpressions;

#region Helpers

internal sealed class HeaderDecoder
{
	private HeaderDecoder() {}

	public static string DecodeHeader(string text)
	{
		Match match = Regex.Match(text, "=\\?(.*?)\\?(.)\\?(.*?)\\?=");
        if (match.Success)
        {
            string charset = match.Groups[1].Value;

            string encoder = match.Groups[2].Value;
            string encodedtext = match.Groups[3].Value;

            //1. decode encoder
            byte[] temp;
            switch(encoder)
            {
                case "B":
                    temp = Convert.FromBase64String(encodedtext);
                    break;
                case "Q":
                    temp = DecodeQuotedPrintable(encodedtext);
                    break;
                default:
                    //others assume no encode
                    temp = System.Text.Encoding.Default.GetBytes(encodedtext);
                    break;
            }

            //2. decode charset
            System.Text.Encoding e = System.Text.Encoding.Default;
            encodedtext = e.GetString(temp);

            int i = text.IndexOf("=?");
            string first = text.Substring(0, i);
            if (i != 0)
                encodedtext = string.Concat(first, encodedtext);
            if(!text.EndsWith("?="))
            {
                int j = text.LastIndexOf("?=");
                string second = text.Substring(j + 2 , text.Length - j - 2);
                encodedtext = string.Concat(encodedtext, second);
            }
         
            return encodedtext;
        }
        return text;
	}

    public static byte[] DecodeQuotedPrintable(string text)
    {
        byte[] buffer = new byte[text.Length];
        int pos = 0;
        int i = 0;
        while(i < text.Length)
        {
            if(text[i] == '=')
            {
                if(text[i+1] == '\r' && text[i+2] == '\n')
                {
                    pos--;
                }
                else
                    buffer[pos] = Convert.ToByte(text.Substring(i+1,2),16);
                
                i += 2;
            }
            else if(text[i] == '_')
            {
                //"_" equal "SPACE"
                buffer[pos] = 32; // ASCII of space
            }
            else
            {
                buffer[pos] = (byte)text[i];
            }

            //move ahead 1 character
            pos++;
            i++;
        }

        //shrink buffer
        byte[] temp = new byte[pos];
        Array.Copy(buffer, temp, pos);
        
        return temp;
    }
}
#endregion
