-- Schema of the program's MariaDB database (created by db/start-db.sh). Loading it again keeps
-- existing tables and rows. Foreign keys may point at tables defined further down.
SET foreign_key_checks = 0;

-- People (pilots, employees, contacts, functions), teams and vehicles, and money (banks, cheques, deposits).
-- pessoa is the one id space of pilots and employees (contacts belong to a person).

CREATE TABLE IF NOT EXISTS pessoa (
  id INT NOT NULL AUTO_INCREMENT,
  nome VARCHAR(150) NOT NULL,
  bi VARCHAR(30) NOT NULL DEFAULT '',
  contribuinte VARCHAR(30) NOT NULL DEFAULT '',
  morada VARCHAR(255) NOT NULL DEFAULT '',
  telefone VARCHAR(30) NOT NULL DEFAULT '',
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS piloto (
  id INT NOT NULL,
  numero_piloto VARCHAR(30) NOT NULL DEFAULT '',
  PRIMARY KEY (id),
  CONSTRAINT fk_piloto_pessoa FOREIGN KEY (id) REFERENCES pessoa (id) ON DELETE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS funcionario (
  id INT NOT NULL,
  numero_funcionario VARCHAR(30) NOT NULL DEFAULT '',
  data_contratacao DATE NOT NULL,
  PRIMARY KEY (id),
  CONSTRAINT fk_funcionario_pessoa FOREIGN KEY (id) REFERENCES pessoa (id) ON DELETE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tipo_contacto (
  id INT NOT NULL AUTO_INCREMENT,
  designacao VARCHAR(50) NOT NULL,
  PRIMARY KEY (id),
  UNIQUE KEY uq_tipo_contacto_designacao (designacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

INSERT IGNORE INTO tipo_contacto (id, designacao) VALUES (1, 'Telefone'), (2, 'Telemóvel'), (3, 'Email'), (4, 'Fax');

CREATE TABLE IF NOT EXISTS contacto (
  id INT NOT NULL AUTO_INCREMENT,
  pessoa_id INT NOT NULL,
  tipo_contacto_id INT NOT NULL,
  valor VARCHAR(255) NOT NULL,
  PRIMARY KEY (id),
  KEY ix_contacto_pessoa (pessoa_id),
  CONSTRAINT fk_contacto_pessoa FOREIGN KEY (pessoa_id) REFERENCES pessoa (id) ON DELETE CASCADE,
  CONSTRAINT fk_contacto_tipo FOREIGN KEY (tipo_contacto_id) REFERENCES tipo_contacto (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS funcao (
  id INT NOT NULL AUTO_INCREMENT,
  descricao VARCHAR(100) NOT NULL,
  nivel_acesso INT NOT NULL DEFAULT 0,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- An employee's function in a race; id is a hidden surrogate key (person and function change on edit).
CREATE TABLE IF NOT EXISTS funcao_prova (
  id INT NOT NULL AUTO_INCREMENT,
  prova_id INT NOT NULL,
  funcionario_id INT NOT NULL,
  funcao_id INT NOT NULL,
  PRIMARY KEY (id),
  UNIQUE KEY uq_funcao_prova (prova_id, funcionario_id, funcao_id),
  CONSTRAINT fk_funcao_prova_prova FOREIGN KEY (prova_id) REFERENCES prova (id) ON DELETE CASCADE,
  CONSTRAINT fk_funcao_prova_funcionario FOREIGN KEY (funcionario_id) REFERENCES funcionario (id),
  CONSTRAINT fk_funcao_prova_funcao FOREIGN KEY (funcao_id) REFERENCES funcao (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS equipa (
  id INT NOT NULL AUTO_INCREMENT,
  nome VARCHAR(100) NOT NULL,
  empresa VARCHAR(100) NOT NULL DEFAULT '',
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS categoria (
  id INT NOT NULL AUTO_INCREMENT,
  descricao VARCHAR(100) NOT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS marca_veiculo (
  id INT NOT NULL AUTO_INCREMENT,
  marca VARCHAR(100) NOT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- id is the vehicle (race) number typed by the user; it can change, so FKs to it are ON UPDATE CASCADE.
CREATE TABLE IF NOT EXISTS veiculo (
  id INT NOT NULL,
  marca_veiculo_id INT NOT NULL,
  categoria_id INT NOT NULL,
  PRIMARY KEY (id),
  CONSTRAINT fk_veiculo_marca FOREIGN KEY (marca_veiculo_id) REFERENCES marca_veiculo (id),
  CONSTRAINT fk_veiculo_categoria FOREIGN KEY (categoria_id) REFERENCES categoria (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS banco (
  id INT NOT NULL AUTO_INCREMENT,
  nome VARCHAR(100) NOT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- valor NULL = no amount, data NULL = no validity limit, data_entrega NULL = not returned.
CREATE TABLE IF NOT EXISTS cheque (
  id INT NOT NULL AUTO_INCREMENT,
  numero VARCHAR(50) NOT NULL,
  titular VARCHAR(150) NOT NULL,
  banco_id INT NOT NULL,
  valor DOUBLE NULL,
  data DATE NULL,
  data_recepcao DATETIME NOT NULL,
  data_entrega DATETIME NULL,
  obs VARCHAR(500) NOT NULL DEFAULT '',
  PRIMARY KEY (id),
  CONSTRAINT fk_cheque_banco FOREIGN KEY (banco_id) REFERENCES banco (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- A participant's deposit; id is the receipt number. safety_box_id NULL = no unit, cheque_id NULL = cash.
CREATE TABLE IF NOT EXISTS caucao (
  id INT NOT NULL AUTO_INCREMENT,
  prova_id INT NOT NULL,
  veiculo_id INT NOT NULL,
  safety_box_id INT NULL,
  original TINYINT(1) NOT NULL DEFAULT 0,
  data DATETIME NOT NULL,
  valor DOUBLE NOT NULL,
  numerario TINYINT(1) NOT NULL,
  cheque_id INT NULL,
  contacto VARCHAR(100) NOT NULL DEFAULT '',
  PRIMARY KEY (id),
  KEY ix_caucao_prova (prova_id, veiculo_id),
  CONSTRAINT fk_caucao_prova FOREIGN KEY (prova_id) REFERENCES prova (id),
  CONSTRAINT fk_caucao_veiculo FOREIGN KEY (veiculo_id) REFERENCES veiculo (id) ON UPDATE CASCADE,
  CONSTRAINT fk_caucao_safety_box FOREIGN KEY (safety_box_id) REFERENCES safety_box (id),
  CONSTRAINT fk_caucao_cheque FOREIGN KEY (cheque_id) REFERENCES cheque (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Devices, protocols, SIM cards, configuration lists and alerts (load with foreign_key_checks=0).

-- Makers of units, modems and data loggers.
CREATE TABLE IF NOT EXISTS marca (
  id INT AUTO_INCREMENT PRIMARY KEY,
  nome VARCHAR(100) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- One id space for units, modems and data loggers (SIM card links point at any of them).
CREATE TABLE IF NOT EXISTS dispositivo (
  id INT AUTO_INCREMENT PRIMARY KEY,
  designacao VARCHAR(100) NOT NULL,
  marca_id INT NOT NULL,
  activo TINYINT(1) NOT NULL DEFAULT 1,
  CONSTRAINT fk_dispositivo_marca FOREIGN KEY (marca_id) REFERENCES marca (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS safety_box (
  id INT PRIMARY KEY,
  unit_id VARCHAR(20) NOT NULL,
  password VARCHAR(50) NOT NULL DEFAULT '',
  protocolo_id INT NOT NULL,
  unir_rota TINYINT(1) NOT NULL DEFAULT 0,
  apagar_posicoes TINYINT(1) NOT NULL DEFAULT 0,
  baudrate INT NOT NULL DEFAULT 9600,
  UNIQUE KEY uq_safety_box_unit_id (unit_id),
  CONSTRAINT fk_safety_box_dispositivo FOREIGN KEY (id) REFERENCES dispositivo (id) ON DELETE CASCADE,
  CONSTRAINT fk_safety_box_protocolo FOREIGN KEY (protocolo_id) REFERENCES protocolo (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS modem (
  id INT PRIMARY KEY,
  imei VARCHAR(20) NOT NULL,
  porta_com VARCHAR(20) NOT NULL DEFAULT '',
  baudrate VARCHAR(7) NOT NULL DEFAULT '9600',
  handler INT NOT NULL DEFAULT 0,
  UNIQUE KEY uq_modem_imei (imei),
  CONSTRAINT fk_modem_dispositivo FOREIGN KEY (id) REFERENCES dispositivo (id) ON DELETE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS data_logger (
  id INT PRIMARY KEY,
  protocolo_id INT NOT NULL,
  CONSTRAINT fk_data_logger_dispositivo FOREIGN KEY (id) REFERENCES dispositivo (id) ON DELETE CASCADE,
  CONSTRAINT fk_data_logger_protocolo FOREIGN KEY (protocolo_id) REFERENCES protocolo (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Protocols; handler = ProtocolFactory.Factory.SafetyVersions value.
CREATE TABLE IF NOT EXISTS protocolo (
  id INT AUTO_INCREMENT PRIMARY KEY,
  designacao VARCHAR(100) NOT NULL,
  handler INT NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Command types; ids = TipoComandoEnum.
CREATE TABLE IF NOT EXISTS tipo_comando (
  id INT PRIMARY KEY,
  designacao VARCHAR(50) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

INSERT IGNORE INTO tipo_comando (id, designacao) VALUES
  (0, 'Nenhum'), (1, 'Posição'), (2, 'Extracção'), (3, 'Informação'),
  (4, 'Configuração'), (5, 'Chamada de Voz'), (6, 'SMS');

-- Commands of a protocol; comando_str = stored form with {n} = n-th parameter.
CREATE TABLE IF NOT EXISTS comando (
  id INT AUTO_INCREMENT PRIMARY KEY,
  protocolo_id INT NOT NULL,
  tipo_comando_id INT NOT NULL,
  nome VARCHAR(100) NOT NULL,
  designacao VARCHAR(255) NOT NULL DEFAULT '',
  comando_str VARCHAR(500) NOT NULL,
  exemplo VARCHAR(500) NOT NULL DEFAULT '',
  CONSTRAINT fk_comando_protocolo FOREIGN KEY (protocolo_id) REFERENCES protocolo (id) ON DELETE CASCADE,
  CONSTRAINT fk_comando_tipo_comando FOREIGN KEY (tipo_comando_id) REFERENCES tipo_comando (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Parameters of a command; id = 0-based position; tipo_dados = SRODL.ClassDefinition.DataType.
CREATE TABLE IF NOT EXISTS parametro (
  comando_id INT NOT NULL,
  id INT NOT NULL,
  protocolo_id INT NOT NULL,
  nome VARCHAR(50) NOT NULL,
  descricao VARCHAR(255) NOT NULL DEFAULT '',
  tipo_dados INT NOT NULL DEFAULT 0,
  valor_defeito VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (comando_id, id),
  CONSTRAINT fk_parametro_comando FOREIGN KEY (comando_id) REFERENCES comando (id) ON DELETE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- SIM cards, their statuses, operator groups and the device links.
CREATE TABLE IF NOT EXISTS estado_cartao_sim (
  id INT AUTO_INCREMENT PRIMARY KEY,
  estado VARCHAR(50) NOT NULL,
  observacoes VARCHAR(255) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS cartao_sim (
  id INT AUTO_INCREMENT PRIMARY KEY,
  numero VARCHAR(20) NOT NULL,
  nome VARCHAR(100) NOT NULL,
  tem_pin TINYINT(1) NOT NULL DEFAULT 0,
  pin VARCHAR(8) NOT NULL DEFAULT '',
  estado_cartao_sim_id INT NOT NULL,
  UNIQUE KEY uq_cartao_sim_numero (numero),
  CONSTRAINT fk_cartao_sim_estado FOREIGN KEY (estado_cartao_sim_id) REFERENCES estado_cartao_sim (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS grupo_operador (
  id INT AUTO_INCREMENT PRIMARY KEY,
  descricao VARCHAR(100) NOT NULL,
  indicativo_id INT NOT NULL,
  smsc VARCHAR(20) NOT NULL DEFAULT '',
  CONSTRAINT fk_grupo_operador_indicativo FOREIGN KEY (indicativo_id) REFERENCES indicativo (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Configuration lists: commands and parameter values for a protocol's units in an operator group.
CREATE TABLE IF NOT EXISTS lista_configuracoes (
  id INT AUTO_INCREMENT PRIMARY KEY,
  protocolo_id INT NOT NULL,
  grupo_operador_id INT NOT NULL,
  nome VARCHAR(100) NOT NULL,
  KEY ix_lista_configuracoes_protocolo (protocolo_id, grupo_operador_id),
  CONSTRAINT fk_lista_configuracoes_protocolo FOREIGN KEY (protocolo_id) REFERENCES protocolo (id),
  CONSTRAINT fk_lista_configuracoes_grupo FOREIGN KEY (grupo_operador_id) REFERENCES grupo_operador (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS configuracao_comando (
  lista_configuracoes_id INT NOT NULL,
  comando_id INT NOT NULL,
  protocolo_id INT NOT NULL,
  PRIMARY KEY (lista_configuracoes_id, comando_id),
  CONSTRAINT fk_configuracao_comando_lista FOREIGN KEY (lista_configuracoes_id) REFERENCES lista_configuracoes (id) ON DELETE CASCADE,
  CONSTRAINT fk_configuracao_comando_comando FOREIGN KEY (comando_id) REFERENCES comando (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS configuracao_parametro (
  lista_configuracoes_id INT NOT NULL,
  comando_id INT NOT NULL,
  parametro_id INT NOT NULL,
  protocolo_id INT NOT NULL,
  valor VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (lista_configuracoes_id, comando_id, parametro_id),
  CONSTRAINT fk_configuracao_parametro_comando FOREIGN KEY (lista_configuracoes_id, comando_id)
    REFERENCES configuracao_comando (lista_configuracoes_id, comando_id) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT fk_configuracao_parametro_parametro FOREIGN KEY (comando_id, parametro_id) REFERENCES parametro (comando_id, id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- A device's SIM card in an operator group (one per group), and for units the configuration list.
CREATE TABLE IF NOT EXISTS cartao_grupo (
  dispositivo_id INT NOT NULL,
  grupo_operador_id INT NOT NULL,
  cartao_sim_id INT NOT NULL,
  lista_configuracoes_id INT NULL,
  protocolo_id INT NULL,
  PRIMARY KEY (dispositivo_id, grupo_operador_id),
  CONSTRAINT fk_cartao_grupo_dispositivo FOREIGN KEY (dispositivo_id) REFERENCES dispositivo (id) ON DELETE CASCADE,
  CONSTRAINT fk_cartao_grupo_grupo FOREIGN KEY (grupo_operador_id) REFERENCES grupo_operador (id),
  CONSTRAINT fk_cartao_grupo_cartao FOREIGN KEY (cartao_sim_id) REFERENCES cartao_sim (id),
  CONSTRAINT fk_cartao_grupo_lista FOREIGN KEY (lista_configuracoes_id) REFERENCES lista_configuracoes (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Alert codes of a protocol; prioridade 0 very high, 1 high, 2 normal; som '' = none.
CREATE TABLE IF NOT EXISTS alerta (
  protocolo_id INT NOT NULL,
  valor VARCHAR(50) NOT NULL,
  prioridade SMALLINT NOT NULL DEFAULT 2,
  descricao VARCHAR(255) NOT NULL DEFAULT '',
  som VARCHAR(260) NOT NULL DEFAULT '',
  PRIMARY KEY (protocolo_id, valor),
  CONSTRAINT fk_alerta_protocolo FOREIGN KEY (protocolo_id) REFERENCES protocolo (id) ON DELETE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Alerts switched on/off for a unit in a race.
CREATE TABLE IF NOT EXISTS alerta_prova (
  prova_id INT NOT NULL,
  safety_box_id INT NOT NULL,
  valor VARCHAR(50) NOT NULL,
  protocolo_id INT NOT NULL,
  activo TINYINT(1) NOT NULL DEFAULT 1,
  PRIMARY KEY (prova_id, safety_box_id, valor),
  CONSTRAINT fk_alerta_prova_prova FOREIGN KEY (prova_id) REFERENCES prova (id) ON DELETE CASCADE,
  CONSTRAINT fk_alerta_prova_safety_box FOREIGN KEY (safety_box_id) REFERENCES safety_box (id),
  CONSTRAINT fk_alerta_prova_alerta FOREIGN KEY (protocolo_id, valor) REFERENCES alerta (protocolo_id, valor) ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Alerts received from the units (written by the engine).
CREATE TABLE IF NOT EXISTS alerta_recebido (
  id INT AUTO_INCREMENT PRIMARY KEY,
  prova_id INT NOT NULL,
  etapa_id INT NOT NULL,
  veiculo_id INT NOT NULL,
  safety_box_id INT NULL,
  protocolo_id INT NULL,
  valor VARCHAR(50) NOT NULL,
  data DATETIME(3) NOT NULL,
  latitude DOUBLE NOT NULL DEFAULT 0,
  longitude DOUBLE NOT NULL DEFAULT 0,
  velocidade DOUBLE NOT NULL DEFAULT 0,
  rumo DOUBLE NOT NULL DEFAULT 0,
  satelites INT NOT NULL DEFAULT 0,
  KEY ix_alerta_recebido_etapa (prova_id, etapa_id, veiculo_id, data),
  CONSTRAINT fk_alerta_recebido_prova FOREIGN KEY (prova_id) REFERENCES prova (id) ON DELETE CASCADE,
  CONSTRAINT fk_alerta_recebido_etapa FOREIGN KEY (etapa_id) REFERENCES etapa (id) ON DELETE CASCADE,
  CONSTRAINT fk_alerta_recebido_veiculo FOREIGN KEY (veiculo_id) REFERENCES veiculo (id) ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Races and routes (Provas, Rotas, Logs, Anomalias): tables of SRDAL.Provas, SRDAL.Rotas, SRDAL.Logs, SRDAL.Anomalias.
SET NAMES utf8mb4;
-- Times of positions, logs and survey points are UTC; ids <= 0 / DateTime.MinValue in the program are NULL here.

CREATE TABLE IF NOT EXISTS organizador (
  id INT NOT NULL AUTO_INCREMENT,
  nome VARCHAR(150) NOT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS estado_etapa_prova (
  id INT NOT NULL,
  estado VARCHAR(50) NOT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT IGNORE INTO estado_etapa_prova (id, estado) VALUES (1, 'Não Iniciada'), (2, 'Em Curso'), (3, 'Terminada');

CREATE TABLE IF NOT EXISTS estado_participacao (
  id INT NOT NULL,
  estado VARCHAR(50) NOT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT IGNORE INTO estado_participacao (id, estado) VALUES (1, 'A Aguardar Partida'), (2, 'Em Prova'), (3, 'Terminada');

CREATE TABLE IF NOT EXISTS modo_funcionamento (
  id INT NOT NULL,
  modo VARCHAR(50) NOT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT IGNORE INTO modo_funcionamento (id, modo) VALUES (1, 'SMS'), (2, 'Dados'), (3, 'Voz'), (4, 'Todos');

CREATE TABLE IF NOT EXISTS indicativo (
  id INT NOT NULL AUTO_INCREMENT,
  codigo VARCHAR(8) NOT NULL,
  pais VARCHAR(100) NOT NULL DEFAULT '',
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS prova (
  id INT NOT NULL AUTO_INCREMENT,
  nome VARCHAR(150) NOT NULL,
  localizacao VARCHAR(150) NOT NULL DEFAULT '',
  organizador_id INT NOT NULL,
  gmt INT NOT NULL DEFAULT 0,
  grupo_operador_id INT NOT NULL,
  caucao DECIMAL(10,2) NOT NULL DEFAULT 0,
  estado_prova_id INT NOT NULL DEFAULT 1,
  PRIMARY KEY (id),
  KEY ix_prova_estado (estado_prova_id),
  CONSTRAINT fk_prova_organizador FOREIGN KEY (organizador_id) REFERENCES organizador (id),
  CONSTRAINT fk_prova_grupo_operador FOREIGN KEY (grupo_operador_id) REFERENCES grupo_operador (id),
  CONSTRAINT fk_prova_estado FOREIGN KEY (estado_prova_id) REFERENCES estado_etapa_prova (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS etapa (
  id INT NOT NULL AUTO_INCREMENT,
  prova_id INT NOT NULL,
  nome VARCHAR(150) NOT NULL,
  inicio_previsto DATETIME NULL,
  inicio DATETIME NULL,
  estado_etapa_id INT NOT NULL DEFAULT 1,
  PRIMARY KEY (id),
  KEY ix_etapa_prova (prova_id, estado_etapa_id),
  CONSTRAINT fk_etapa_prova FOREIGN KEY (prova_id) REFERENCES prova (id),
  CONSTRAINT fk_etapa_estado FOREIGN KEY (estado_etapa_id) REFERENCES estado_etapa_prova (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS participacao_prova (
  prova_id INT NOT NULL,
  veiculo_id INT NOT NULL,
  piloto_id INT NULL,
  equipa_id INT NULL,
  safety_box_id INT NULL,
  estado_participacao_id INT NOT NULL DEFAULT 1,
  PRIMARY KEY (prova_id, veiculo_id),
  UNIQUE KEY uq_participacao_unidade (prova_id, safety_box_id),
  CONSTRAINT fk_participacao_prova FOREIGN KEY (prova_id) REFERENCES prova (id),
  CONSTRAINT fk_participacao_veiculo FOREIGN KEY (veiculo_id) REFERENCES veiculo (id) ON UPDATE CASCADE,
  CONSTRAINT fk_participacao_piloto FOREIGN KEY (piloto_id) REFERENCES piloto (id),
  CONSTRAINT fk_participacao_equipa FOREIGN KEY (equipa_id) REFERENCES equipa (id),
  CONSTRAINT fk_participacao_safety_box FOREIGN KEY (safety_box_id) REFERENCES safety_box (id),
  CONSTRAINT fk_participacao_estado FOREIGN KEY (estado_participacao_id) REFERENCES estado_participacao (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS config_modem (
  prova_id INT NOT NULL,
  dispositivo_id INT NOT NULL,
  modo_id INT NOT NULL,
  PRIMARY KEY (prova_id, dispositivo_id),
  CONSTRAINT fk_config_modem_prova FOREIGN KEY (prova_id) REFERENCES prova (id),
  CONSTRAINT fk_config_modem_modem FOREIGN KEY (dispositivo_id) REFERENCES modem (id),
  CONSTRAINT fk_config_modem_modo FOREIGN KEY (modo_id) REFERENCES modo_funcionamento (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS grupo_imagem (
  id INT NOT NULL AUTO_INCREMENT,
  descricao VARCHAR(100) NOT NULL,
  caminho VARCHAR(260) NOT NULL DEFAULT '',
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Survey data of a stage: replaced as a whole on save, deleted with the stage.
CREATE TABLE IF NOT EXISTS rota (
  prova_id INT NOT NULL,
  etapa_id INT NOT NULL,
  posicao_id INT NOT NULL,
  data DATETIME(3) NULL,
  longitude DOUBLE NOT NULL,
  latitude DOUBLE NOT NULL,
  velocidade_levantamento INT NOT NULL DEFAULT 0,
  sensores INT NOT NULL DEFAULT 0,
  rumo INT NOT NULL DEFAULT 0,
  cobertura TINYINT(1) NOT NULL DEFAULT 1,
  PRIMARY KEY (prova_id, etapa_id, posicao_id),
  KEY ix_rota_etapa (etapa_id),
  CONSTRAINT fk_rota_etapa FOREIGN KEY (etapa_id) REFERENCES etapa (id) ON DELETE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS marco (
  prova_id INT NOT NULL,
  etapa_id INT NOT NULL,
  marco_id INT NOT NULL,
  longitude DOUBLE NOT NULL,
  latitude DOUBLE NOT NULL,
  label VARCHAR(100) NOT NULL DEFAULT '',
  grupo_imagem_id INT NOT NULL,
  checkpoint TINYINT(1) NOT NULL DEFAULT 0,
  raio INT NOT NULL DEFAULT 0,
  zona_excepcao TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (prova_id, etapa_id, marco_id),
  KEY ix_marco_etapa (etapa_id),
  CONSTRAINT fk_marco_etapa FOREIGN KEY (etapa_id) REFERENCES etapa (id) ON DELETE CASCADE,
  CONSTRAINT fk_marco_grupo_imagem FOREIGN KEY (grupo_imagem_id) REFERENCES grupo_imagem (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- posicao_inicio/posicao_fim are rota.posicao_id values of the same stage (no FK: the route is replaced on save).
CREATE TABLE IF NOT EXISTS zona_radar (
  prova_id INT NOT NULL,
  etapa_id INT NOT NULL,
  zona_id INT NOT NULL,
  zona_nome VARCHAR(100) NOT NULL,
  posicao_inicio INT NOT NULL,
  posicao_fim INT NOT NULL,
  velocidade_zona INT NOT NULL,
  PRIMARY KEY (prova_id, etapa_id, zona_id),
  KEY ix_zona_radar_etapa (etapa_id),
  CONSTRAINT fk_zona_radar_etapa FOREIGN KEY (etapa_id) REFERENCES etapa (id) ON DELETE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Raw survey points of a race (written by the engine in survey mode); read in id order.
CREATE TABLE IF NOT EXISTS rota_raw (
  id INT NOT NULL AUTO_INCREMENT,
  prova_id INT NOT NULL,
  safety_box_id INT NULL,
  data DATETIME(3) NULL,
  longitude DOUBLE NOT NULL,
  latitude DOUBLE NOT NULL,
  velocidade_levantamento INT NOT NULL DEFAULT 0,
  sensores INT NOT NULL DEFAULT 0,
  rumo INT NOT NULL DEFAULT 0,
  cobertura TINYINT(1) NOT NULL DEFAULT 1,
  PRIMARY KEY (id),
  KEY ix_rota_raw_prova (prova_id, id),
  CONSTRAINT fk_rota_raw_prova FOREIGN KEY (prova_id) REFERENCES prova (id) ON DELETE CASCADE,
  CONSTRAINT fk_rota_raw_safety_box FOREIGN KEY (safety_box_id) REFERENCES safety_box (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Positions received from the units (written by the engine).
CREATE TABLE IF NOT EXISTS rota_gps (
  id INT NOT NULL AUTO_INCREMENT,
  prova_id INT NOT NULL,
  etapa_id INT NOT NULL,
  veiculo_id INT NOT NULL,
  safety_box_id INT NULL,
  data DATETIME(3) NOT NULL,
  longitude DOUBLE NOT NULL,
  latitude DOUBLE NOT NULL,
  velocidade INT NOT NULL DEFAULT 0,
  rumo INT NOT NULL DEFAULT 0,
  satelites INT NOT NULL DEFAULT 0,
  sensores INT NOT NULL DEFAULT 0,
  cobertura TINYINT(1) NOT NULL DEFAULT 1,
  PRIMARY KEY (id),
  KEY ix_rota_gps_veiculo (prova_id, etapa_id, veiculo_id, data),
  CONSTRAINT fk_rota_gps_etapa FOREIGN KEY (etapa_id) REFERENCES etapa (id),
  CONSTRAINT fk_rota_gps_veiculo FOREIGN KEY (veiculo_id) REFERENCES veiculo (id) ON UPDATE CASCADE,
  CONSTRAINT fk_rota_gps_safety_box FOREIGN KEY (safety_box_id) REFERENCES safety_box (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS rota_sms (
  id INT NOT NULL AUTO_INCREMENT,
  prova_id INT NOT NULL,
  etapa_id INT NOT NULL,
  veiculo_id INT NOT NULL,
  data DATETIME(3) NOT NULL,
  longitude DOUBLE NOT NULL,
  latitude DOUBLE NOT NULL,
  altitude DOUBLE NOT NULL DEFAULT 0,
  velocidade INT NOT NULL DEFAULT 0,
  rumo INT NOT NULL DEFAULT 0,
  satelites INT NOT NULL DEFAULT 0,
  PRIMARY KEY (id),
  KEY ix_rota_sms_veiculo (prova_id, etapa_id, veiculo_id, data),
  CONSTRAINT fk_rota_sms_etapa FOREIGN KEY (etapa_id) REFERENCES etapa (id),
  CONSTRAINT fk_rota_sms_veiculo FOREIGN KEY (veiculo_id) REFERENCES veiculo (id) ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Infractions found by the radar/route analysis; tipo_infraccao_id = TipoInfraccaoEnum (1 radar, 2 route).
CREATE TABLE IF NOT EXISTS infraccao (
  id INT NOT NULL AUTO_INCREMENT,
  prova_id INT NOT NULL,
  etapa_id INT NOT NULL,
  zona_id INT NOT NULL,
  veiculo_id INT NOT NULL,
  rota_id INT NULL,
  tipo_infraccao_id INT NOT NULL,
  PRIMARY KEY (id),
  KEY ix_infraccao_zona (prova_id, etapa_id, zona_id, veiculo_id, tipo_infraccao_id),
  CONSTRAINT fk_infraccao_etapa FOREIGN KEY (etapa_id) REFERENCES etapa (id),
  CONSTRAINT fk_infraccao_veiculo FOREIGN KEY (veiculo_id) REFERENCES veiculo (id) ON UPDATE CASCADE,
  CONSTRAINT fk_infraccao_rota_gps FOREIGN KEY (rota_id) REFERENCES rota_gps (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- One row per communication with a unit (written by the engine).
CREATE TABLE IF NOT EXISTS log_comunicacao (
  id INT NOT NULL AUTO_INCREMENT,
  prova_id INT NOT NULL,
  etapa_id INT NOT NULL,
  veiculo_id INT NULL,
  tipo_comunicacao_id INT NOT NULL,
  tipo_comando_id INT NOT NULL,
  data_inicio DATETIME(3) NOT NULL,
  data_fim DATETIME(3) NULL,
  num_telefone VARCHAR(30) NOT NULL DEFAULT '',
  comando_enviado TEXT NULL,
  comando_recebido TEXT NULL,
  sucesso TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (id),
  KEY ix_log_etapa (prova_id, etapa_id, id),
  KEY ix_log_tipo (prova_id, etapa_id, tipo_comando_id, id),
  CONSTRAINT fk_log_etapa FOREIGN KEY (etapa_id) REFERENCES etapa (id),
  CONSTRAINT fk_log_tipo_comando FOREIGN KEY (tipo_comando_id) REFERENCES tipo_comando (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Stop reports (tickets).
CREATE TABLE IF NOT EXISTS anomalia_paragem (
  id INT NOT NULL AUTO_INCREMENT,
  prova_id INT NOT NULL,
  etapa_id INT NOT NULL,
  veiculo_id INT NOT NULL,
  data_paragem DATETIME NULL,
  data_impressao DATETIME NULL,
  latitude FLOAT NOT NULL DEFAULT 0,
  longitude FLOAT NOT NULL DEFAULT 0,
  observacoes TEXT NULL,
  PRIMARY KEY (id),
  KEY ix_anomalia_etapa (prova_id, etapa_id),
  CONSTRAINT fk_anomalia_etapa FOREIGN KEY (etapa_id) REFERENCES etapa (id),
  CONSTRAINT fk_anomalia_veiculo FOREIGN KEY (veiculo_id) REFERENCES veiculo (id) ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

SET foreign_key_checks = 1;
