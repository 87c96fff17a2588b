WEB = src/Output/Web
BIN = $(WEB)/Bin

all: $(BIN)/FT.dll $(BIN)/Stubs.dll $(WEB)/App_Data/IPOWEB.db

$(BIN)/FT.dll: src/FT/*.cs
	mkdir -p $(BIN)
	mcs -t:library -out:$@ -r:System.Web -r:System.Data -r:System.Configuration -r:Mono.Data.Sqlite $^

$(BIN)/Stubs.dll: stubs/*.cs $(BIN)/FT.dll
	mcs -t:library -out:$@ -r:System.Web -r:$(BIN)/FT.dll stubs/*.cs

$(WEB)/App_Data/IPOWEB.db: $(WEB)/App_Data/IPOWEB.sql stubs/IPOWEB-sample.sql
	rm -f $@
	cat $^ | sqlite3 $@

test: all
	tests/run

run: all
	fastcgi-mono-server4 /applications=/:$(WEB) /socket=tcp:127.0.0.1:9000 & trap 'kill $$!' EXIT; nginx -p $(CURDIR) -c nginx.conf

.PHONY: all test run
