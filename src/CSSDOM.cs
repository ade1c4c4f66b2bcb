/*
 * Parses a CSS text file into an ordered list of selectors, each holding a dictionary of
 * lowercased property names and their values, and reports the outcome through State. Load finds
 * each selector-plus-brace block with a regex, then pulls "name:value;" declarations out of it
 * with a second regex. Select looks a block up by its exact name, and ToString writes all blocks
 * back out as CSS text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;

namespace StudyProf_3._0
{
    internal class CSSDOM
    {
        /// <summary>
        /// Filled by Load in the order matches appear in the file; Load only appends, so a second
        /// Load keeps earlier selectors.
        /// </summary>
        List<Selector> mySelectors = new List<Selector>();
        /// <summary>
        /// Left at NotLoaded (the enum's default) by the parameterless constructor; only the path
        /// constructor sets it, so calling Load directly does not change it.
        /// </summary>
        private States myState;
        internal States State
        {
            get
            {
                return myState;
            }
        }

        internal List<Selector> Selectors
        {
            get
            {
                return mySelectors;
            }
            set
            {
                mySelectors = value;
            }
        }

        public CSSDOM()
        {
        }

        public CSSDOM(string _strFilePath)
        {
            if (this.Load(_strFilePath))
            {
                myState = States.Ready;
            }
            else
            {
                myState = States.ParseError;
            }
        }

        /// <summary>
        /// Returns false for a missing or unreadable file without touching the list; otherwise
        /// returns true even if nothing matched.
        /// </summary>
        internal bool Load(string _strFilePath)
        {
            if (!File.Exists(_strFilePath))
                return false;

            string strFileContents = string.Empty;

            try
            {
                strFileContents = File.ReadAllText(_strFilePath);
            }
            catch (Exception)
            {
                return false;
            }

            Regex selectorsRegex = new Regex(@"([a-zA-Z0-9\r\n\s\t.:#_,]+\{[a-zA-Z:\r\n\s\t-:,;#]*\})");
            MatchCollection selectors = selectorsRegex.Matches(strFileContents);

            foreach (Match selector in selectors)
            {
                // The name is the trimmed text before the first brace, so a grouped selector such
                // as "h1, h2" stays one entry.
                string selectorName = selector.ToString().Substring(0, selector.ToString().IndexOf("{")).Trim();

                Regex attrRegex = new Regex(@"([a-zA-Z-]+:[A-Za-z0-9,""'\n\r\t\s-#!]+;)");
                MatchCollection attrs = attrRegex.Matches(selector.ToString());

                Dictionary<string, string> attributes = new Dictionary<string, string>();

                foreach (Match attr in attrs)
                {
                    // A value that itself contains a colon splits into more than two parts and the
                    // declaration is dropped.
                    string[] keyvalpair = attr.ToString().Split(new string[] { ":" }, StringSplitOptions.None);
                    
                    if (keyvalpair.Length == 2)
                    {
                        string key = keyvalpair[0].ToLower();
                        // Drops the trailing semicolon; the value keeps its leading space, e.g.
                        // "color: red;" gives " red".
                        string val = keyvalpair[1].Substring(0, keyvalpair[1].Length - 1);

                        // A later duplicate replaces the stored value unless the stored one is
                        // marked !important and the new one is not: "color:red !important;
                        // color:blue;" keeps "red !important".
                        if (attributes.ContainsKey(key))
                        {
                            if (val.ToLower().Contains("!important"))
                            {
                                attributes[key] = val;
                            }
                            else if (!attributes[key].ToLower().Contains("!important"))
                            {
                                attributes[key] = val;
                            }
                        }
                        else
                            attributes.Add(key, val);
                    }
                }

                Selector newSelector = new Selector(selectorName, attributes);
                mySelectors.Add(newSelector);
            }
            
            return true;
        }

        /// <summary>
        /// Linear, case-sensitive search on the full selector text; returns the first match or
        /// null.
        /// </summary>
        internal Selector Select(string _strSelectorName)
        {
            foreach (Selector s in mySelectors)
                if (s.Name == _strSelectorName)
                    return s;

            return null;
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            foreach (Selector s in mySelectors)
                builder.AppendLine(s.ToString());

            return builder.ToString();
        }

        internal class Selector
        {
            private string myName;

            internal string Name
            {
                get
                {
                    return myName;
                }
            }

            private Dictionary<string, string> myAttributes = new Dictionary<string,string>();

            internal Dictionary<string, string> Attributes
            {
                get
                {
                    return myAttributes;
                }
            }


            /// <summary>
            /// Keeps the passed dictionary itself, so later changes through either reference are
            /// shared.
            /// </summary>
            internal Selector(string _strName, Dictionary<string, string> _attributes)
            {
                myName = _strName;
                myAttributes = _attributes;
            }


            /// <summary>
            /// Writes one tab-indented "key: value;" line per attribute, in dictionary order.
            /// </summary>
            internal string ToString()
            {
                StringBuilder builder = new StringBuilder(myName + " {" + Environment.NewLine);

                foreach (KeyValuePair<string, string> kvp in myAttributes)
                    builder.AppendLine("\t" + kvp.Key + ": " + kvp.Value + ";");

                builder.AppendLine("}");

                return builder.ToString();
            }

            /// <summary>
            /// Lowercases the name to match keys built by Load; unlike Load, it overwrites
            /// regardless of !important.
            /// </summary>
            internal void AddOrOverwrite(string _strAttributeName, string _strAttributeValue)
            {
                if (myAttributes.ContainsKey(_strAttributeName.ToLower()))
                    myAttributes[_strAttributeName.ToLower()] = _strAttributeValue;
                else
                    myAttributes.Add(_strAttributeName.ToLower(), _strAttributeValue);
            }
        }

        internal enum States
        {
            NotLoaded,
            ParseError,
            Ready
        }
    }
}
