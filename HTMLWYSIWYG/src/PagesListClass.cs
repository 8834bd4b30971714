/*
 * Holds one page's identifier, navigation title and file name, set together by the constructor and
 * changeable later through the property setters.
 */
using System;

namespace HTMLWYSIWYG
{
    public class PagesListClass
    {
        private String pageNavigationtitle;
        private Guid pageId;
        private String pageFileName;

        /// <summary>
        /// Arguments are stored as given, with no checks, so null strings and Guid.Empty are
        /// accepted.
        /// </summary>
        public PagesListClass(Guid pageId, String pageNavigationtitle, String pageFileName)
        {
            this.pageId = pageId;
            this.pageNavigationtitle = pageNavigationtitle;
            this.pageFileName = pageFileName;
        }

        public String PageNavigationtitle
        {
            get { return pageNavigationtitle; }
            set
            {
                // String equality compares by value, so assigning the same text, or null when
                // already null, returns before any write.
                if (pageNavigationtitle == value)
                {
                    return;
                }//  if
                pageNavigationtitle = value;                  
            }
        }

        public Guid PageId
        {
            get { return pageId; }
            set
            {
                // Guid equality compares the full value, so reassigning an identical id is
                // skipped.
                if (pageId == value)
                {
                    return;
                }//  if
                pageId = value;
            }
        }

        public String PageFileName
        {
            get { return pageFileName; }
            set
            {
                if (pageFileName == value)
                {
                    return;
                }//  if
                pageFileName = value;
            }
        }
    }
}
