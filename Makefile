# Builds the tool (IOTEST_NewRSIO32.csproj) and its tests with Debian's Mono; the tests and the
# tool run under Xvfb on a 1920x1200 screen, since the window opens at (550,350).
NUNIT = /usr/lib/cli/nunit.framework-2.6.3/nunit.framework.dll
XVFB = xvfb-run -a -s "-screen 0 1920x1200x24"

build:
	xbuild /nologo /v:quiet IOTEST_NewRSIO32.csproj

test: build
	mcs -sdk:4.8 -target:library -out:bin/Tests.dll -r:bin/IOTEST_NewRSIO32.exe -r:$(NUNIT) \
		-r:System.Windows.Forms -r:System.Drawing tests/*.cs
	$(XVFB) nunit-console -nologo bin/Tests.dll

run: build
	$(XVFB) mono bin/IOTEST_NewRSIO32.exe

.PHONY: build test run
