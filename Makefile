SaveAnywhere.exe: src/*.cs stubs/*.cs
	mcs -r:System.Windows.Forms -out:$@ $^
