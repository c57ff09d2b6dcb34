# Builds the program and its tests, then runs the tests under a virtual screen
export MONO_IOMAP = all

build:
	xbuild /nologo /verbosity:quiet tests/PrideVo.Tests.csproj

test: build
	xvfb-run -a nunit-console -nologo -noshadow tests/bin/Debug/PrideVo.Tests.dll

.PHONY: build test
