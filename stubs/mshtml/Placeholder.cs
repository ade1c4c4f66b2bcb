namespace mshtml { }  namespace MSHTML { }
