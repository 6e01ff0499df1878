export AICHAT_URL = http://127.0.0.1:8080/

MyAiPlugin.dll: src/*.cs stubs/*.cs
	mcs -t:library -out:$@ -r:System.Drawing,System.Windows.Forms,System.Net.Http -pkg:newtonsoft-json $^

test: MyAiPlugin.dll
	node stubs/llm.js & xvfb-run -a csharp -r:System.Windows.Forms -r:$< tests/aichat.csx | awk '1; /, 0 failed$$/ { ok = 1 } END { exit !ok }'; s=$$?; kill $$!; exit $$s

start: MyAiPlugin.dll
	node stubs/llm.js & csharp -r:System.Windows.Forms -r:$< -e 'new MyAiPlugin.AiCommand().ShowAiChatPanel(); System.Windows.Forms.Application.Run();'
