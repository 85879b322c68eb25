all: cncGraF.exe PluginSample.dll

cncGraF.exe: stubs/cncGraF.cs
	mcs -out:$@ $<

PluginSample.dll: src/example/pluginsample/PluginSample.cs cncGraF.exe
	mcs -t:library -out:$@ -r:cncGraF.exe -r:System.Windows.Forms $<

test: all
	mono cncGraF.exe PluginSample.dll 4711 0,0,10,5 > test.out & while kill -0 $$! 2>/dev/null; do sleep 1; xdotool key Return; done
	grep -qx 1000,1000,1010,1005 test.out && echo "1 passed, 0 failed"
