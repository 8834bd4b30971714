/*
 * Builds the list of formats a user can pick, pairing a display name from the resources with the
 * HTML tag it applies. The MyFormatslist property calls formatslist on each read, and formatslist
 * wraps every name and tag pair in a FormatObject through the myList helper. The first entry
 * passes the FormatNone resource as both name and tag, so unlike the others it carries no
 * angle-bracket tag.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace HTMLWYSIWYG
{
   public  class FormatsList
    {
       /// <summary>
       /// Each read builds a new list of new FormatObject instances, so changes a caller makes to
       /// one result are not seen by later reads.
       /// </summary>
       public List<FormatObject> MyFormatslist { get { return formatslist(); } }
     
       public  List<FormatObject> formatslist()
        {

            // Order is kept as written: the FormatNone entry sits at index 0, followed by 17 tag
            // entries, 18 in all.
            var FormatsList = new List<FormatObject>
            {
                myList(Properties.Resources.FormatNone, Properties.Resources.FormatNone),
                myList(Properties.Resources.FormatAddress, "<address>"),
                myList(Properties.Resources.FormatBlockQuote, "<blockquote>"),
                myList(Properties.Resources.FormatDefinitionList, "<dl>"),
                myList(Properties.Resources.FormatDefinition, "<dd>"),
                myList(Properties.Resources.FormatDefinedTerm, "<dt>"),
                myList(Properties.Resources.FormatDiv, "<div>"),
                myList(Properties.Resources.FormatH1, "<h1>"),
                myList(Properties.Resources.FormatH2, "<h2>"),
                myList(Properties.Resources.FormatH3, "<h3>"),
                myList(Properties.Resources.FormatH4, "<h4>"),
                myList(Properties.Resources.FormatH5, "<h5>"),
                myList(Properties.Resources.FormatH6, "<h6>"),
                myList(Properties.Resources.FormatOrderedList, "<ol>"),
                myList(Properties.Resources.FormatUnOrderedList, "<ul>"),
                myList(Properties.Resources.FormatParagraph, "<p>"),
                myList(Properties.Resources.FormatPreformated, "<pre>"),
                myList(Properties.Resources.FormatSpan, "<span>"),
             
            };

            return (FormatsList);
        }
       /// <summary>
       /// Takes the display name first and the tag second, the same order it passes to the
       /// FormatObject constructor.
       /// </summary>
       FormatObject myList(string formatName, string formatTag)
       {
           FormatObject formatObject = new FormatObject(formatName, formatTag);
           return (formatObject);
       }
    }
}
