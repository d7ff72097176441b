using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Generic;

namespace IxtaVik
{
    #region Token   
    public class Token
    {
        /* private stuff    */
        private String m_szValue;

        // constructor   
        public Token(String szValue)
        {
            m_szValue = szValue;
        }

        public String Value
        {
            get
            {
                return m_szValue;
            }
        }
    }
    #endregion

    #region Tokenizer   
    public class Tokenizer : IEnumerable
    {
        #region Private Stuff   
        private ExpressionTypePolish m_exType;
        private String m_szExpression;
        private string[] m_strarrTokens;
        private Regex m_RegEx;
        #endregion

        #region Constructors   
        public Tokenizer(String szExpression)
            : this(szExpression, ExpressionTypePolish.ET_ARITHMETIC) { }

        public Tokenizer(String szExpression, ExpressionTypePolish exType)
        {
            m_szExpression = szExpression;
            m_exType = exType;
            m_RegEx = new Regex(OperatorHelper.GetOperatorsRegEx(m_exType));
            m_strarrTokens = SplitExpression(szExpression);

            //Controls if there are any empty parts or minus
            for (Int32 i = 0; i < m_strarrTokens.Length; i++)
                if (m_strarrTokens[i] == String.Empty)//If there is empty part, remove it                
                {
                    m_strarrTokens = m_strarrTokens.Where((val, idx) => idx != i).ToArray();
                    i--;
                }
                else if (m_strarrTokens[i] == "-"//If there is minus sign as opearator
                    && i < m_strarrTokens.Length - 1
                    && !m_RegEx.IsMatch(m_strarrTokens[i+1])//ant it is not followed by an operator...
                )
                {
                    if (i == 0 || m_RegEx.IsMatch(m_strarrTokens[i-1]))//and it is the first thing in the expression, or is first in the group, then it it is a minus sign
                    {
                        m_strarrTokens[i+1] = m_strarrTokens[i] + m_strarrTokens[i+1];
                        m_strarrTokens = m_strarrTokens.Where((val, idx) => idx != i).ToArray();
                    }
                }
        }
        #endregion

        #region IEnumerable Members   
        public IEnumerator GetEnumerator()
        {
            return new TokenEnumerator(m_strarrTokens); 
        } 
        #endregion

        #region Methods   
        public String[] SplitExpression(String szExpression)
        {
            return m_RegEx.Split(szExpression);
        }
        #endregion
    }
    #endregion   
}
