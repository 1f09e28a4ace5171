/*
 * Input validator that accepts only the digits 0 to 9, appending each one to the end of text and
 * advancing pos; any other character returns zero and leaves both unchanged.
 */
using UnityEngine;
using TMPro;

namespace TMPro
{
    [System.Serializable]
    public class TMP_DigitValidator : TMP_InputValidator 
    {
    
        // Custom text input validation function.
        public override char Validate(ref string text, ref int pos, char ch)
        {
            if (ch >= '0' && ch <= '9')
            {
                text += ch;
                pos += 1;
                return ch;
            }
        
            return (char)0;
        }
    }
}
