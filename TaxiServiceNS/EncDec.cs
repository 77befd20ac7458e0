/*
 * Converts strings to and from Base64 through their UTF-8 bytes, and holds static fields that any
 * code in the process can read and set.
 */
using System;
using System.Text;



public class EncDec
{
 
    public static bool IsSuspense;
    public static long g_Companyid;
    public static string g_CompanyName;

   

    /// <summary>
    /// Returns the Base64 of the UTF-8 bytes, e.g. "abc" gives "YWJj". Any failure, such as a null
    /// input, is rethrown as a plain Exception whose message starts with "Error in base64Encode".
    /// </summary>
    public static string base64Encode(string sData)
    {
        try
        {

            byte[] encData_byte = new byte[sData.Length];
            string base64deca = (Convert.ToBase64String(Encoding.UTF8.GetBytes(sData)));
            string base64= base64deca;
            return base64;
        }
        catch (Exception ex)
        {
           throw new Exception("Error in base64Encode" + ex.Message);
        }

    }


    /// <summary>
    /// Reverses base64Encode. Input that is not valid Base64 makes Convert.FromBase64String throw a
    /// FormatException, which is not caught here.
    /// </summary>
    public static string base64Decode(string sData) 

    {

        System.Text.Decoder utf8Decode = new System.Text.UTF8Encoding().GetDecoder();

        byte[] todecode_byte = Convert.FromBase64String(sData);

    

        int charCount = utf8Decode.GetCharCount(todecode_byte, 0, todecode_byte.Length);

        char[] decoded_char = new char[charCount];

        utf8Decode.GetChars(todecode_byte, 0, todecode_byte.Length, decoded_char, 0);

        string result = new String(decoded_char);

        return result;

    }
}
