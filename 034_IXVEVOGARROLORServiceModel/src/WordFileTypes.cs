/*
 * Nine Word file formats numbered 0 to 8 in declaration order, with Word_docx as zero and
 * therefore the default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum WordFileTypes
    {
        Word_docx = 0,
        WordMe_docm = 1,
        Word97_doc = 2,
        WordTmpl_dotx = 3,
        WordTmplMe_dotm = 4,
        Word97Tmpl_dot = 5,
        WordRTF_rtf = 6,
        WordODT_odt = 7,
        WordPlainText_txt = 8
    }
}
