/* SWIG interface of the stand-in engine (see README.md). Its C++ glue is built into
   libGeomComparison.so; the C# that SWIG writes beside it is thrown away, as src/ holds the
   binding. */
%module GeomComparison

%{
#include "GeomComparison.h"
using LGC::DiffItem;
%}

%include <std_string.i>
%include <std_vector.i>

%pragma(csharp) modulecode=%{
  public delegate void CppProgressCallback([MarshalAs(UnmanagedType.I4)] int progress);
  public delegate void CppCancelCallback();
%}

%define DELEGATE_TYPEMAPS(TYPE)
%typemap(ctype) TYPE "TYPE"
%typemap(imtype) TYPE "GeomComparison.TYPE"
%typemap(cstype) TYPE "GeomComparison.TYPE"
%typemap(csin) TYPE "$csinput"
%typemap(in) TYPE %{ $1 = $input; %}
%enddef
DELEGATE_TYPEMAPS(CppProgressCallback)
DELEGATE_TYPEMAPS(CppCancelCallback)

%template(vectorsizet) std::vector<size_t>;
%template(vectorsizetvector) std::vector<std::vector<size_t> >;
%template(vectordiffItem) std::vector<DiffItem>;

%include "GeomComparison.h"
