bin/soapSec.dll: src/soapSec.cs
	mkdir -p bin && mcs -t:library -out:$@ $<

bin/%.exe: %/*.cs bin/soapSec.dll
	mcs -r:bin/soapSec.dll -out:$@ $(filter %.cs,$^)

policy:
	for f in /etc/mono/4.5/enterprisesec ~/.config/mono/security /etc/mono/4.5/security; do install -D stubs/security.config $$f.config; done

test: bin/test.exe policy
	mono bin/test.exe

.PHONY: policy test
