/*
 * Keeps named values as child elements of a single <Data> root in an XDocument parsed from a
 * string, and gives derived classes typed getters and setters over it. Reads go through GetString,
 * which returns a fallback for a missing or empty element. The int, long, DateTime and bool
 * getters return null when that text does not parse. SetValue converts a value to text and
 * compares it with the stored text, structurally when it looks like XML. Only when they differ
 * does it update the element and raise PropertyChanged, subject to FireNotifyEvents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.ComponentModel;

namespace Telrovia.Common
{
    public class XmlConfigBase : INotifyPropertyChanged
    {
        #region vars

        /// <summary>
        /// Holds every value as a child of the &lt;Data&gt; root. It is created once in the
        /// constructor and changed in place by SetValue.
        /// </summary>
        private readonly XDocument _xmlDoc;

        #endregion
        #region

        /// <summary>
        /// Derived classes must call this on the base constructor passing in an xml document string.
        /// </summary>
        /// <param name="xmlData"></param>
        public XmlConfigBase( string xmlData )
        {
            // Null or empty input starts an empty <Data> document. Any other text must be
            // well-formed XML, or XDocument.Parse throws out of the constructor.
            if( string.IsNullOrEmpty( xmlData ) )
            {
                xmlData = @"<Data></Data>";
            }

            _xmlDoc = XDocument.Parse( xmlData );
            FireNotifyEvents = true;
        }

        #endregion

        #region events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region properties

        /// <summary>
        /// When false, SetValue still updates the XML but raises no PropertyChanged event.
        /// </summary>
        public bool FireNotifyEvents { get; set; }

        #endregion


        #region get methods

        private XElement Root
        {
            get
            {
                // Null when the document's root element is not named Data. The getters then return
                // their defaults and SetValue changes nothing, because the resulting exceptions
                // are caught.
                return _xmlDoc.Element( "Data" );
            }
        }

        protected string GetString( string propName )
        {
            return GetString( propName, string.Empty );
        }

        protected string GetString( string propName, string defaultValue )
        {

            try
            {

                // The explicit cast gives null for a missing element and the element's text
                // otherwise. A missing element and an empty one therefore both return
                // defaultValue, e.g. <Name></Name> with default "x" returns "x".
                string result = ( string )Root.Element( propName );
                return string.IsNullOrEmpty( result ) ? defaultValue : result;
            }
            catch
            {
                return defaultValue;
            }
        }

        protected _T GetEnum<_T>( MethodBase methodName, _T defaultValue )
        {
            return GetEnum<_T>( GetPropertyName( methodName ), defaultValue );
        }

        protected _T GetEnum<_T>( string propName, _T defaultValue )
        {
            try
            {
                // The default's own name is the fallback text, so a missing element parses back to
                // defaultValue. Enum.Parse ignores case and also accepts numeric text, e.g. "new"
                // or "1" for a member New = 1; anything else ends in the catch.
                var result = GetString( propName, defaultValue.ToString() );
                return string.IsNullOrWhiteSpace( result ) ? defaultValue : ( _T )Enum.Parse( typeof( _T ), result, true );
            }
            catch
            {
                return defaultValue;
            }
        }

        protected _T GetEnum<_T>( XElement enumElement, _T defaultValue )
        {
            try
            {
                // A missing element or null text returns the default, and any parse failure is
                // caught and returns it too.
                if( enumElement == null || ( string )enumElement == null ) return defaultValue;

                return ( _T )Enum.Parse( typeof( _T ), ( string )enumElement, true );
            }
            catch
            {
                return defaultValue;
            }
        }

        protected int? GetInt( string propName )
        {
            int result;
            // GetString returns empty for a missing element, which fails the parse and yields
            // null. "42" gives 42, while "abc" or "3000000000" (beyond int range) give null.
            if( int.TryParse( GetString( propName ), out result ) )
            {
                return result;
            }

            return null;
        }

        protected long? GetLong( string propName )
        {
            long result;
            // Same pattern with the long range, so "3000000000" parses here.
            if( long.TryParse( GetString( propName ), out result ) )
            {
                return result;
            }

            return null;
        }

        protected DateTime? GetDateTime( string propName )
        {
            DateTime result;
            // Parses with the current culture's date rules; unparsable text gives null.
            if( DateTime.TryParse( GetString( propName ), out result ) )
            {
                return result;
            }

            return null;
        }

        protected bool? GetBool( string propName )
        {
            bool result;
            // bool.TryParse ignores case, so "True" and "false" parse, while "1" or "yes" give
            // null.
            if( bool.TryParse( GetString( propName ), out result ) )
            {
                return result;
            }

            return null;
        }

        /// <summary>
        /// These overloads take the element name from the accessor, e.g. get_Timeout gives
        /// "Timeout". The non-nullable forms replace a null result with defaultValue, and the
        /// nullable forms return the null.
        /// </summary>
        protected bool GetValue( MethodBase methodBase, bool defaultValue )
        {
            return GetBool( GetPropertyName( methodBase ) ) ?? defaultValue;
        }

        protected bool? GetValue( MethodBase methodBase, bool? defaultValue )
        {
            return GetBool( GetPropertyName( methodBase ) );
        }
        

        protected string GetValue( MethodBase methodBase, string defaultValue )
        {
            return GetString( GetPropertyName( methodBase ), defaultValue );
        }

        protected long GetValue( MethodBase methodBase, long defaultValue )
        {
            return GetLong( GetPropertyName( methodBase ) ) ?? defaultValue;
        }

        protected long? GetValue( MethodBase methodBase, long? defaultValue )
        {
            return GetLong( GetPropertyName( methodBase ) );
        }

        protected int GetValue( MethodBase methodBase, int defaultValue )
        {
            return GetInt( GetPropertyName( methodBase ) ) ?? defaultValue;
        }

        protected int? GetValue( MethodBase methodBase, int? defaultValue )
        {
            return GetInt( GetPropertyName( methodBase ) );
        }

        protected _T GetCustomObject<_T>( MethodBase methodBase ) where _T : class
        {
            return GetCustomObject<_T>( methodBase, null );
        }

        protected _T GetCustomObject<_T>( MethodBase methodBase, _T defaultValue ) where _T : class
        {
            try
            {
                // The default is turned into XML text first so it can serve as GetString's
                // fallback. When nothing is stored, that text goes through ToObject just as stored
                // text would.
                string defaultXmlObject = string.Empty;

                if( defaultValue != null )
                {
                    defaultXmlObject = defaultValue.ToXmlString();
                }

                string xmlObject = GetValue( methodBase, defaultXmlObject );

                // Empty here means nothing is stored and the default produced no text, e.g. a null
                // default, so the default is returned as is.
                if( string.IsNullOrEmpty( xmlObject ) )
                {
                    return defaultValue;
                }

                return ( _T )xmlObject.ToObject( typeof( _T ), false );
            }
            catch
            {
                return defaultValue;
            }
        }

        protected void SetCustomObject<_T>( MethodBase methodBase, _T value )
        {
            try
            {
                // A null value is stored as an empty element, which the getter then reads as
                // absent. Failures are swallowed before anything is written.
                string xmlObject = string.Empty;

                if( value != null )
                {
                    xmlObject = value.ToXmlString();
                }

                SetValue( methodBase, xmlObject );
            }
            catch
            {
            }
        }

        protected void SetValue( MethodBase methodBase, object value )
        {
            // The element name comes from the accessor name, so passing a set_ accessor stores the
            // value under the property's name.
            SetValue( GetPropertyName( methodBase ), value );
        }

        protected void SetValue( string propName, object value )
        {
            try
            {
                // Every value is stored as its ToString text, e.g. true becomes "True" and 5
                // becomes "5". Null becomes empty, which GetString treats like a missing element.
                string newValue = ( value == null ) ? string.Empty : value.ToString();
                string currentValue = GetString( propName, string.Empty );
                bool valuesAreEqual = true;

                // Text starting with "<" is compared structurally, so differences in whitespace
                // between elements do not count as a change. Other text is compared exactly, case
                // included.
                if( !string.IsNullOrEmpty( newValue ) && newValue.StartsWith( "<" ) )
                {
                    valuesAreEqual = CompareXmlDocuments( newValue, currentValue );
                }
                else
                {
                    valuesAreEqual = ( newValue == currentValue );
                }

                if( !valuesAreEqual )
                {
                    // SetElementValue creates the element if needed and replaces its content
                    // otherwise. The event fires after the XML has changed, so handlers read the
                    // new value.
                    Root.SetElementValue( propName, newValue );
                    RaisePropertyChanged( propName );
                }
            }
            catch
            {
            }

        }

        #endregion


        private string GetPropertyName( MethodBase methodBase )
        {
            // Strips a leading get_ or set_, e.g. set_DaysToAdd gives "DaysToAdd"; any other
            // method name is used unchanged.
            string methodName = methodBase.Name;

            if( methodName.StartsWith( "get_" ) )
            {
                return methodName.Remove( 0, 4 );
            }
            else if( methodName.StartsWith( "set_" ) )
            {
                return methodName.Remove( 0, 4 );
            }

            return methodName;
        }

        private bool CompareXmlDocuments( string left, string right )
        {
            try
            {
                // Each side is wrapped in <root> so that plain text or several top-level nodes
                // still parse. An empty right side becomes an empty root with no descendants.
                XElement leftElement = XElement.Parse( string.Format( "<root>{0}</root>", left ) );
                XElement rightElement = XElement.Parse( string.Format( "<root>{0}</root>", right ) );

                // A difference in node count ends the check early, and it also keeps the index
                // loop below within both lists.
                if( leftElement.DescendantNodes().Count() != rightElement.DescendantNodes().Count() )
                {
                    return false;
                }

                // These lists include the wrapper itself at index 0, so the loop runs over the
                // whole list to reach the last descendant node too.
                var leftNodes = leftElement.DescendantNodesAndSelf().ToList();
                var rightNodes = rightElement.DescendantNodesAndSelf().ToList();

                // We can stop checking when we reach the end of the shortest list
                for( int counter = 0; counter < leftNodes.Count; counter++ )
                {
                    XNode leftNode = leftNodes[ counter ];
                    XNode rightNode = rightNodes[ counter ];

                    // Are the nodes the same type?
                    if( leftNode.GetType() != rightNode.GetType() )
                    {
                        return false;
                    }

                    // Are the nodes elements?
                    XElement leftElem = leftNode as XElement;
                    XElement rightElem = rightNode as XElement;
                    // Text and other non-element nodes pass on a type match alone. The text of an
                    // element with no child elements is checked through its Value instead.
                    if( leftElem != null && rightElem != null )
                    {
                        // Do the elements have the same amount children and same value?
                        if( ( leftElem.HasElements != rightElem.HasElements ) || ( !leftElem.HasElements && leftElem.Value != rightElem.Value ) )
                        {
                            return false;
                        }

                        // The elements are equal, check the attributes
                        var leftAttribs = leftElem.Attributes().ToList();
                        // Attributes are compared pairwise in document order by name and value, so
                        // the same attributes in a different order count as a difference.
                        var rightAttribs = rightElem.Attributes().ToList();

                        if( leftAttribs.Count() != rightAttribs.Count() )
                        {
                            return false;
                        }

                        for( int attribCounter = 0; attribCounter < leftAttribs.Count(); attribCounter++ )
                        {
                            if( leftAttribs[ attribCounter ].Name != rightAttribs[ attribCounter ].Name )
                            {
                                return false;
                            }

                            if( leftAttribs[ attribCounter ].Value != rightAttribs[ attribCounter ].Value )
                            {
                                return false;
                            }
                        }

                    }
                }

                return true; // there were not differences
            }
            catch( Exception )
            {
                // If either side is not well-formed XML, e.g. text that merely starts with "<",
                // the plain strings are compared instead.
                return left == right;
            }
        }

        public override string ToString()
        {
            // Returns the whole document as indented XML: the <Data> root with one child element
            // per stored value.
            return _xmlDoc.ToString();
        }

        protected void RaisePropertyChanged( string propertyName )
        {
            // Checked at each raise, and the null-conditional call raises nothing when no handler
            // is subscribed.
            if( FireNotifyEvents == true )
            {
                PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( propertyName ) );
            }
        }
    }
}
