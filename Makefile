C=mcs -sdk:4.8
bin/Program.exe: src/*.cs obj/simple_rename.resources
	mkdir -p bin
	$(C) -t:winexe -r:System.Windows.Forms -r:obj/ProduireCore.dll -resource:obj/simple_rename.resources -out:$@ src/*.cs
obj/simple_rename.resources: src/simple_rename.resx stubs/*.cs
	mkdir -p obj
	$(C) -t:library -out:obj/ProduireCore.dll stubs/ScriptEngine.cs
	$(C) -t:library -out:obj/utopiatHost.dll stubs/Empty.cs
	$(C) -t:library -out:obj/utopiatControl.dll stubs/Empty.cs
	resgen src/simple_rename.resx $@
test: bin/Program.exe
	xvfb-run -a mono $< 'a b' c >obj/out
	printf '(placeholder script)\na b\nc\n' | cmp - obj/out
	@echo 1 passed, 0 failed
