/*
 * Groups three ArrayLists for file names, mail objects and email paths; the constructor creates
 * each empty, so none starts null.
 */
using System.Collections;

namespace ZipFileReader
{
    class AttachmentObject
    {
        internal ArrayList f_objFileNames;
        internal ArrayList f_objMailObjects;
        internal ArrayList f_objsEmailPaths;

        internal AttachmentObject()
        {
            f_objMailObjects = new ArrayList();
            f_objFileNames = new ArrayList();
            f_objsEmailPaths = new ArrayList();
        }
    }
}
