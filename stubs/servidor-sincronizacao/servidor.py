#!/usr/bin/env python3
"""Stand-in do servidor de sincronização (https://sync.example/cadastro1/api/ e
https://api.example/cadastro1/api/), que não pode ser alcançado daqui.

Atende, só em 127.0.0.1, os POST que os serviços de src/Services fazem (campo de formulário
`token`): responde {"status": "ok", "total": N, "dados": [...]} com a lista que o arquivo de dados
guarda sob o nome do endpoint (relido a cada pedido), ou {"status": "erro_token"} quando o token
não é o dado na partida.

    python3 stubs/servidor-sincronizacao/servidor.py --porta 8085 --token YOUR_API_TOKEN --dados exemplo.json
"""
import argparse
import json
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs

ENDPOINTS = (
    "enviar_templos.php",                   # TemplosSyncService
    "enviar_ministros.php",                 # MinistrosSyncService
    "sincronizar_filiacao.php",             # FiliacaoSyncService
    "sincronizar_falange_missionaria.php",  # FalangeMissionariaSyncService
    "sincronizar_guiasmissionarias.php",    # GuiasMissionariasSyncService
    "sincronizar_cavaleiros.php",           # CavaleirosSyncService
    "verificar_atualizacao.php",            # AtualizacaoService: dados = [{"versao": "1.2.0.0"}]
)


def main():
    argumentos = argparse.ArgumentParser(description=__doc__.split("\n\n")[0])
    argumentos.add_argument("--porta", type=int, required=True)
    argumentos.add_argument("--token", required=True)
    argumentos.add_argument("--dados", required=True, help="JSON: {endpoint: [registros]}")
    config = argumentos.parse_args()

    class Tratador(BaseHTTPRequestHandler):
        protocol_version = "HTTP/1.1"

        def do_POST(self):
            endpoint = self.path.rsplit("/", 1)[-1]
            corpo = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")
            if endpoint not in ENDPOINTS:
                return self.responder(404, b"")
            if parse_qs(corpo).get("token", [""])[0] != config.token:
                resposta = {"status": "erro_token"}
            else:
                with open(config.dados, encoding="utf-8") as arquivo:
                    dados = json.load(arquivo).get(endpoint, [])
                resposta = {"status": "ok", "total": len(dados), "dados": dados}
            self.responder(200, json.dumps(resposta, ensure_ascii=False).encode("utf-8"))

        def responder(self, codigo, corpo):
            self.send_response(codigo)
            self.send_header("Content-Type", "application/json; charset=utf-8")
            self.send_header("Content-Length", str(len(corpo)))
            self.end_headers()
            self.wfile.write(corpo)

    servidor = ThreadingHTTPServer(("127.0.0.1", config.porta), Tratador)
    print(f"Servidor de sincronização em http://127.0.0.1:{config.porta}/", flush=True)
    servidor.serve_forever()


if __name__ == "__main__":
    main()
