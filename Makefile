# Builds the program, its tests and the stand-ins in stubs/, then runs the tests under a virtual
# screen, with the stand-in bridge library, the pty modem-line shim and a bridge serial number
export MONO_IOMAP = all
STUBS = $(CURDIR)/stubs/bin
TEST_ENV = LD_PRELOAD=$(STUBS)/libptymodem.so LD_LIBRARY_PATH=$(STUBS) CP210X_SERIAL=PV0001

build: $(STUBS)/libCP210xManufacturing.so $(STUBS)/libptymodem.so $(STUBS)/Unit.exe
	xbuild /nologo /verbosity:quiet tests/PrideVo.Tests.csproj

$(STUBS)/lib%.so: stubs/%.c
	mkdir -p $(STUBS)
	gcc -shared -fPIC -Wall -o $@ $< -ldl

$(STUBS)/Unit.exe: stubs/Unit.cs
	mkdir -p $(STUBS)
	mcs -out:$@ $<

test: build
	timeout 600 xvfb-run -a env $(TEST_ENV) nunit-console -nologo -noshadow tests/bin/Debug/PrideVo.Tests.dll

.PHONY: build test
